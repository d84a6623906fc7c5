/*
 * Checks the file, text-encoding, process and sizing helpers of ResourceManagementHelper against
 * files in a fresh folder under the temp folder. xUnit creates a new instance for each test, so
 * every test gets its own folder from the constructor, and Dispose deletes it with everything in
 * it. The tests cover copying instead of overwriting, chunked reads and appends, byte-order-mark
 * detection, starting a file through the shell, proportional fitting and image resizing.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Threading;
using Mellelix.CommonUtilities.Helpers;
using Xunit;

namespace Mellelix.CommonUtilities.Tests
{
    public class ResourceManagementHelperTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "MellelixTests", Guid.NewGuid().ToString("N"));

        public ResourceManagementHelperTests()
        {
            Directory.CreateDirectory(this.folder);
        }

        public void Dispose()
        {
            Directory.Delete(this.folder, true);
        }

        [Fact]
        public void SavingWithoutOverwriteMakesACopyAndFilesReadBackAndDelete()
        {
            byte[] data = { 1, 2, 3, 250 };
            string first = Path.Combine(this.folder, "report.bin");
            // The path goes in by ref and comes back as the name actually used, so second starts
            // as the same path to show the change.
            string second = first;

            ResourceManagementHelper.SaveBinaryDataToFile(data, ref first, false);
            ResourceManagementHelper.SaveBinaryDataToFile(data, ref second, false);

            // A second save to an existing name without overwrite becomes "Copy of report.bin".
            // Turning backslashes into slashes lets a path joined with backslashes match the
            // platform path.
            Assert.Equal(Path.Combine(this.folder, "Copy of report.bin"), second.Replace('\\', '/'));
            Assert.Equal(data, ResourceManagementHelper.ReadFileToBinaryData(second));
            Assert.Equal(4, ResourceManagementHelper.GetFileLength(this.folder, "Copy of report.bin"));

            ResourceManagementHelper.DeleteFile(second);
            // Deleting with an empty path must not throw.
            ResourceManagementHelper.DeleteFile(string.Empty);
            Assert.False(File.Exists(Path.Combine(this.folder, "Copy of report.bin")));
            Assert.True(File.Exists(first));
        }

        [Fact]
        public void FileMovedInChunksArrivesWhole()
        {
            byte[] data = new byte[2500];
            new Random(7).NextBytes(data);
            File.WriteAllBytes(Path.Combine(this.folder, "source.bin"), data);
            long length = ResourceManagementHelper.GetFileLength(this.folder, "source.bin");

            // Saving an empty stream creates the target as an empty file, which the loop then
            // appends to.
            ResourceManagementHelper.SaveFileFromStream(new MemoryStream(), this.folder, "target.bin");
            for (long offset = 0; offset < length; offset += 1000)
            {
                // For 2500 bytes, offsets 0, 1000 and 2000 give chunks of 1000, 1000 and 500
                // bytes.
                int chunkSize = (int)Math.Min(1000, length - offset);
                MemoryStream chunk = ResourceManagementHelper.GetStreamChunkFromFile(this.folder, "source.bin", chunkSize, offset);
                ResourceManagementHelper.SaveFileFromStreamAppend(chunk, this.folder, "target.bin");
            }

            Assert.Equal(data, File.ReadAllBytes(Path.Combine(this.folder, "target.bin")));
            // Asking for 1000 bytes at offset 2000 gives only the 500 bytes that remain, not a
            // padded chunk.
            Assert.Equal(500, ResourceManagementHelper.GetStreamChunkFromFile(this.folder, "source.bin", 1000, 2000).Length);
            Assert.Equal(data, ResourceManagementHelper.GetStreamFromFile(this.folder, "target.bin").ToArray());
        }

        [Fact]
        public void SavedTextEncodingIsDetectedFromFileAndStream()
        {
            // These encodings are told apart by their byte-order marks, detected from both the
            // file and a stream, and the saved text must read back unchanged.
            foreach (Encoding encoding in new[] { Encoding.UTF8, Encoding.Unicode, Encoding.BigEndianUnicode })
            {
                string path = ResourceManagementHelper.SaveStringDataToFile(this.folder, "text.txt", "Grüße", encoding);

                Assert.Equal(encoding, ResourceManagementHelper.GetFileEncoding(path));
                Assert.Equal(encoding, ResourceManagementHelper.GetFileEncoding(new MemoryStream(File.ReadAllBytes(path))));
                Assert.Equal("Grüße", File.ReadAllText(path, encoding));
            }

            // Without an encoding, the saved file is expected to be detected as Unicode, that is
            // UTF-16 little-endian.
            string unicodePath = ResourceManagementHelper.SaveStringDataToFile(this.folder, "default.txt", "text");
            // The file stays open for writing with FileShare.Read, so GetFileEncoding has to open
            // it with sharing that allows another writer.
            using (FileStream writer = new FileStream(unicodePath, FileMode.Open, FileAccess.Write, FileShare.Read))
            {
                Assert.Equal(Encoding.Unicode, ResourceManagementHelper.GetFileEncoding(unicodePath));
            }
        }

        [Fact]
        public void RunProcessStartsAnExistingFileThroughTheShell()
        {
            string marker = Path.Combine(this.folder, "ran.txt");
            string script = Path.Combine(this.folder, "start.sh");
            File.WriteAllText(script, "#!/bin/sh\necho ran > '" + marker + "'\n");
            // chmod makes the script executable so the shell can start it directly.
            Process.Start("chmod", "+x " + script).WaitForExit();

            // A path that does not exist must be passed over without throwing.
            ResourceManagementHelper.RunProcess(Path.Combine(this.folder, "missing.sh"));
            ResourceManagementHelper.RunProcess(script);

            // The script runs in its own process, so the test polls up to 100 times at 100 ms for
            // the marker file.
            for (int i = 0; i < 100 && !File.Exists(marker); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(File.Exists(marker));
        }

        [Fact]
        public void SizesFitTheBoxKeepingProportions()
        {
            System.Windows.Size box = new System.Windows.Size(100, 100);

            // Fitting 400x200 into 100x100, the width limits the scale to 0.25, giving 100x50; the
            // upright 200x400 gives 50x100.
            Assert.Equal(new System.Windows.Size(100, 50), ResourceManagementHelper.AdaptProportionalSize(box, new System.Windows.Size(400, 200)));
            Assert.Equal(new System.Windows.Size(50, 100), ResourceManagementHelper.AdaptProportionalSize(box, new System.Windows.Size(200, 400)));
            // A zero side gives Size.Empty rather than a division by zero.
            Assert.Equal(System.Windows.Size.Empty, ResourceManagementHelper.AdaptProportionalSize(box, new System.Windows.Size(0, 400)));
            // Fitting 160x120 into 80x80, the width limits the scale to 0.5, giving 80x60.
            Assert.Equal(new Size(80, 60), ResourceManagementHelper.AdaptProportionSizeNonWpf(new Size(80, 80), new Size(160, 120)));
        }

        [Fact]
        public void ImageResizeGivesTheAskedSizeAndRefusesIndexedFormats()
        {
            using (Bitmap image = new Bitmap(40, 20))
            {
                // The arguments are height then width: asking for 10 and 30 gives an image 30 wide
                // and 10 high, with the proportions of the 40x20 source not kept.
                Image resized = ResourceManagementHelper.ImageResize(image, 10, 30);

                Assert.Equal(new Size(30, 10), resized.Size);
            }

            using (Bitmap indexed = new Bitmap(4, 4, PixelFormat.Format8bppIndexed))
            {
                // An 8-bit indexed image must be refused with NotSupportedException.
                Assert.Throws<NotSupportedException>(() => ResourceManagementHelper.ImageResize(indexed, 2, 2));
            }
        }
    }
}

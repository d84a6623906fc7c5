/*
 * Collects static file, image, configuration and encoding utilities. File helpers read whole files
 * or fixed-size chunks into byte arrays or memory streams and write them back, and
 * GetStreamChunkFromFile with SaveFileFromStreamAppend can copy a file piece by piece. The
 * configuration methods each open the per-user exe configuration, edit the services list of the
 * mellelix.client section, then save and refresh it so later reads see the change. Thumbnail
 * methods decode image bytes with WPF, scale them into a bounding box keeping aspect ratio, and
 * re-encode them by file extension. Encoding detection inspects the first bytes of a file or
 * stream for a byte order mark.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Mellelix.CommonUtilities.ConfigSections;

namespace Mellelix.CommonUtilities.Helpers
{
    public static class ResourceManagementHelper
    {
        /// <summary>
        /// Convert a std drive path to a UNC path
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string GetUNCPath(string filePath)
        {
            // Path.GetPathRoot gives Z:\ for Z:\docs\a.txt; stripping the backslash leaves Z:, the
            // form WMI reports in Caption.
            string drivePath = Path.GetPathRoot(filePath).Replace("\\", "");
            // Defaults to the drive itself, so a local drive or an unmapped letter leaves the path
            // unchanged.
            string outPath = drivePath;

            // query win for all logical drives
            ObjectQuery query = new ObjectQuery("select * from Win32_LogicalDisk");
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query))
            {
                // 4 is NetworkDrive
                foreach (ManagementObject queryObj in searcher.Get())
                {
                    // Caption holds the drive letter with colon, and ProviderName holds the
                    // network path the letter is mapped to, such as \\server\share.
                    if (queryObj["DriveType"].ToString() == "4" && drivePath == queryObj["Caption"].ToString())
                    {
                        outPath = queryObj["ProviderName"].ToString();
                        break;
                    }
                }
            }

            // With Z: mapped to \\server\share, Z:\docs\a.txt becomes \\server\share\docs\a.txt.
            return filePath.Replace(drivePath, outPath);
        }

        public static void RunProcess(string filepath)
        {
            if (File.Exists(filepath))
            {
                // UseShellExecute lets the shell open documents with their associated application
                // as well as run executables; a missing file is silently ignored.
                ProcessStartInfo startInfo = new ProcessStartInfo(filepath);
                startInfo.CreateNoWindow = false;
                startInfo.UseShellExecute = true;
                Process process = new Process();
                process.StartInfo = startInfo;
                process.Start();
            }
        }

        public static byte[] ReadFileToBinaryData(string filePath)
        {
            byte[] output = null;
            FileInfo srcFile = new FileInfo(filePath);
            // The length is read before opening, and ReadBytes returns fewer bytes only if the
            // stream ends early.
            long totalLength = srcFile.Length;

            using (FileStream fs = new FileStream(filePath, FileMode.Open,
                                                    FileAccess.Read))
            {
                // The Unicode encoding only matters for character reads; ReadBytes returns the raw
                // bytes.
                using (BinaryReader br = new BinaryReader(fs, Encoding.Unicode))
                {

                    output = br.ReadBytes((Int32)totalLength);
                }
            }

            return output;
        }

        /// <summary>
        /// filePath is passed by ref so the caller learns the name actually written when
        /// CheckFileName picks a Copy of variant.
        /// </summary>
        public static void SaveBinaryDataToFile(byte[] data, ref string filePath, bool forceOverwrite)
        {
            FileInfo fileInfo = new FileInfo(filePath);
            // A newly created directory cannot hold the file yet, so the name check runs only when
            // the directory already existed; with forceOverwrite an existing file is truncated by
            // FileMode.Create.
            if (!fileInfo.Directory.Exists)
                fileInfo.Directory.Create();
            else if (!forceOverwrite)
                filePath = CheckFileName(filePath);

            FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
            // Write(byte[]) writes the bytes unchanged; the encoding would only affect string
            // writes.
            BinaryWriter writer = new BinaryWriter(fs, Encoding.Unicode);
            writer.Write(data);
            writer.Close();
            fs.Close();
        }

        public static byte[] CreateThumbnail(string ImageType, byte[] data, int width, int height)
        {
            // ImageType is the target extension including its dot, such as .png, matched without
            // regard to case.
            ImageSource resizedImage = CreateResizedImage(data, width, height);
            return GetEncodedImageData(resizedImage, ImageType);
        }

        public static void DeleteFile(string filePath)
        {
            if (!string.IsNullOrWhiteSpace(filePath))
            {
                FileInfo fileInfo = new FileInfo(filePath);
                if (fileInfo.Exists)
                    fileInfo.Delete();
            }
        }

        /// <summary>
        /// Returns up to chunksize bytes starting at offset, with the stream positioned at 0.
        /// </summary>
        public static MemoryStream GetStreamChunkFromFile(string folderPath, string file, int chunksize, long offset)
        {
            string path = Path.Combine(folderPath, file);
            FileStream choosenFile = File.OpenRead(path);
            MemoryStream memStream = new MemoryStream();
            // Sizing the stream first makes GetBuffer return an array at least chunksize long for
            // Read to fill.
            memStream.SetLength(chunksize);
            choosenFile.Seek(offset, SeekOrigin.Begin);
            // Length is then cut to the bytes actually read: a 2500-byte file read with chunksize
            // 1000 at offset 2000 gives 500, and an offset at or past the end gives 0.
            memStream.SetLength(choosenFile.Read(memStream.GetBuffer(), 0, chunksize));
            memStream.Flush();
            choosenFile.Close();
            return memStream;
        }

        public static MemoryStream GetStreamFromFile(string folderPath, string file)
        {
            string path = Path.Combine(folderPath, file);
            FileStream choosenFile = File.OpenRead(path);
            MemoryStream memStream = new MemoryStream();
            // The stream is sized to the whole file so its buffer can take it in one Read call;
            // the returned stream is at position 0.
            memStream.SetLength(Convert.ToInt32(choosenFile.Length));
            choosenFile.Read(memStream.GetBuffer(), 0, Convert.ToInt32(choosenFile.Length));
            choosenFile.Flush();
            memStream.Flush();
            choosenFile.Close();

            return memStream;
        }

        public static string SaveStringDataToFile(string folderPath, string fileName, string data)
        {
            return SaveStringDataToFile(folderPath, fileName, data, Encoding.Unicode);
        }

        public static string SaveStringDataToFile(string folderPath, string fileName, string source, Encoding encoding)
        {
            string filePath = Path.Combine(folderPath, fileName);
            using (FileStream stream = File.Create(filePath))
            {
                // The preamble is the encoding's byte order mark, so the default Unicode overload
                // starts the file with the little-endian UTF-16 mark that GetFileEncoding
                // recognises; File.Create has already replaced any existing file.
                byte[] preamble = encoding.GetPreamble();
                stream.Write(preamble, 0, preamble.Length);
                byte[] bytesSource = encoding.GetBytes(source);
                stream.Write(bytesSource, 0, bytesSource.Length);
            }

            return filePath;
        }

        public static string SaveFileFromStream(MemoryStream ms, string folderPath, string file)
        {
            string filePath = Path.Combine(folderPath, file);
            using (FileStream fs = new FileStream(filePath, FileMode.Create))
            {
                // WriteTo copies the stream's whole contents regardless of its current Position;
                // FileMode.Create replaces any existing file.
                ms.WriteTo(fs);
            }
            return filePath;
        }

        public static void SaveFileFromStreamAppend(MemoryStream ms, string folderPath, string file)
        {
            string filePath = Path.Combine(folderPath, file);
            // OpenWrite creates a missing file without truncating an existing one, and the seek to
            // the end makes each call append, so chunks from GetStreamChunkFromFile written in
            // offset order rebuild the source file.
            FileStream choosenFile = File.OpenWrite(filePath);
            choosenFile.Seek(0, SeekOrigin.End);
            // GetBuffer can be longer than the data, so only Length bytes are written.
            choosenFile.Write(ms.GetBuffer(), 0, (Int32)ms.Length);
            choosenFile.Close();
        }

        public static long GetFileLength(string filePath, string fileName)
        {
            string path = Path.Combine(filePath, fileName);
            FileInfo fileInfo = new FileInfo(path);
            // FileInfo.Length throws FileNotFoundException when the file does not exist.
            return fileInfo.Length;
        }

        #region Configuration Methods

        public static void AddServiceToClientConfig(string serviceName, string serviceAddress, int port, string protocol)
        {
            // Refresh client config
            System.Configuration.Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            // PerUserRoamingAndLocal opens the configuration merged with the current user's local
            // user.config, so Save writes changes to that per-user file rather than to the
            // application's exe config.
            ClientConfigSection clientConfig = configuration.GetSection("mellelix.client") as ClientConfigSection;

            // Set up vars
            ConfigService configService = new ConfigService();

            // set values
            configService.Name = serviceName;
            // The port is kept as text in the section.
            configService.Port = port.ToString();
            configService.Server = serviceAddress;
            // Matching ignores case; TCP, an empty string and any unknown value all map to
            // net.tcp, while HTTP maps to http.
            switch (protocol.ToUpper())
            {
                case "TCP":
                    configService.Protocol = "net.tcp";
                    break;
                case "HTTP":
                    configService.Protocol = "http";
                    break;
                default:
                    configService.Protocol = "net.tcp";
                    break;
            }

            // Add to collection
            clientConfig.Services.Add(configService);

            // Save settings
            configuration.Save(ConfigurationSaveMode.Modified);
            // RefreshSection drops the cached copy so the next ConfigurationManager read of
            // mellelix.client loads the saved values; the other configuration methods end the same
            // way.
            ConfigurationManager.RefreshSection("mellelix.client");
        }

        /// <summary>
        /// Leaves the stored services equal to the given collection: DeleteAllFromClientConfig
        /// first saves an emptied list, then a new configuration object is opened, cleared and
        /// filled from configServicesLive in enumeration order.
        /// </summary>
        public static void OverwriteServicesInClientConfig(ConfigServices configServicesLive)
        {
            // Delete all items in client config file
            DeleteAllFromClientConfig();

            // Refresh client config
            System.Configuration.Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            ClientConfigSection clientConfig = configuration.GetSection("mellelix.client") as ClientConfigSection;

            // add live configs
            clientConfig.Services.Clear();

            foreach (ConfigService configServices in configServicesLive)
            {
                clientConfig.Services.Add(configServices);
            }

            // Save settings
            configuration.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("mellelix.client");
        }

        /// <summary>
        /// Follows the same open, edit, save and refresh steps as AddServiceToClientConfig, handing
        /// serviceName to the collection's Remove.
        /// </summary>
        public static void DeleteServiceFromClientConfig(string serviceName)
        {
            // Refresh client config
            System.Configuration.Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            ClientConfigSection clientConfig = configuration.GetSection("mellelix.client") as ClientConfigSection;

            // Remove from collection
            clientConfig.Services.Remove(serviceName);

            // Save settings
            configuration.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("mellelix.client");

        }

        /// <summary>
        /// Leaves the mellelix.client section with an empty services list and saves it.
        /// </summary>
        public static void DeleteAllFromClientConfig()
        {
            // Refresh client config
            System.Configuration.Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            ClientConfigSection clientConfig = configuration.GetSection("mellelix.client") as ClientConfigSection;

            // Clear all values
            clientConfig.Services.Clear();

            // Save settings
            configuration.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("mellelix.client");

        }

        #endregion

        #region Thumbnail Methods

        public static ImageSource CreateResizedImage(byte[] imageData, int width, int height)
        {
            BitmapImage bi = new BitmapImage();
            bi.BeginInit();
            bi.StreamSource = new MemoryStream(imageData);
            bi.CreateOptions = BitmapCreateOptions.None;
            // OnLoad decodes the whole image during EndInit, so the MemoryStream is not read again
            // afterwards.
            bi.CacheOption = BitmapCacheOption.OnLoad;
            bi.EndInit();

            // bi.Width and bi.Height are in 1/96-inch units, so an image stored at a DPI other
            // than 96 is measured by its physical size rather than its pixel count.
            Size szAdapted = AdaptProportionalSize(new Size(width, height), new Size(bi.Width, bi.Height));
            Rect rc = new Rect(0, 0, szAdapted.Width, szAdapted.Height);

            DrawingVisual drawingVisual = new DrawingVisual();

            using (DrawingContext drawingContext = drawingVisual.RenderOpen())
            {
                drawingContext.DrawImage(bi, rc);
            }

            // The target bitmap takes the adapted size truncated to whole pixels at 96 DPI, so one
            // drawing unit equals one output pixel.
            RenderTargetBitmap resizedImage = new RenderTargetBitmap(
                (int)rc.Width, (int)rc.Height,  // Resized dimensions
                96, 96,                                   // Default DPI values
                PixelFormats.Default);                  // Default pixel format
            resizedImage.Render(drawingVisual);

            return resizedImage;
        }

        public static System.Drawing.Size AdaptProportionSizeNonWpf(System.Drawing.Size szMax, System.Drawing.Size szReal)
        {
            Size sizeCalculated = AdaptProportionalSize(new Size(szMax.Width, szMax.Height), new Size(szReal.Width, szReal.Height));

            return new System.Drawing.Size(Convert.ToInt32(sizeCalculated.Width), Convert.ToInt32(sizeCalculated.Height));
        }

        /// <summary>
        /// Fits szReal inside szMax keeping its aspect ratio and never enlarging it: with szMax
        /// 100x100 and szReal 400x200, ratioMax 1 is below ratioImage 2, so width = min(100, 400) =
        /// 100 and height = round(100 / 2) = 50. Any dimension below 1 returns Size.Empty.
        /// </summary>
        public static Size AdaptProportionalSize(Size szMax, Size szReal)
        {
            if (szMax.Width < 1 || szMax.Height < 1 || szReal.Width < 1 || szReal.Height < 1)
                return Size.Empty;

            int width;
            int height;

            // Size members are doubles, so the ratios keep their fractions; equal ratios take the
            // height-bound branch.
            double ratioMax = szMax.Width / szMax.Height;
            double ratioImage = szReal.Width / szReal.Height;

            if (ratioMax < ratioImage)
            {
                width = (int)Math.Min(szMax.Width, szReal.Width);
                height = (int)Math.Round(width / ratioImage);
            }
            else
            {
                height = (int)Math.Min(szMax.Height, szReal.Height);
                width = (int)Math.Round(height * ratioImage);
            }

            return new Size(width, height);
        }

        /// <summary>
        /// Encodes one frame in the format chosen by extension and returns the bytes; an image that
        /// is not a BitmapSource yields null.
        /// </summary>
        private static byte[] GetEncodedImageData(ImageSource image, string preferredFormat)
        {
            byte[] output = null;

            BitmapEncoder encoder = null;

            switch (preferredFormat.ToLower())
            {
                case ".jpg":
                case ".jpeg":
                    encoder = new JpegBitmapEncoder();
                    break;
                case ".bmp":
                    encoder = new BmpBitmapEncoder();
                    break;
                case ".png":
                    encoder = new PngBitmapEncoder();
                    break;
                case ".tif":
                case ".tiff":
                    encoder = new TiffBitmapEncoder();
                    break;
                case ".gif":
                    encoder = new GifBitmapEncoder();
                    break;
                case ".wmp":
                    encoder = new WmpBitmapEncoder();
                    break;
            }

            if (image is BitmapSource)
            {
                MemoryStream ms = new MemoryStream();
                encoder.Frames.Add(BitmapFrame.Create(image as BitmapSource));
                encoder.Save(ms);

                // Save leaves the stream at its end, so it is rewound before the bytes are copied
                // into output.
                ms.Seek(0, SeekOrigin.Begin);

                output = new byte[ms.Length];

                BinaryReader br = new BinaryReader(ms);
                br.Read(output, 0, (int)ms.Length);
                br.Close();
                ms.Close();
            }

            return output;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Prefixes Copy of until the name is free: if report.pdf and Copy of report.pdf both
        /// exist, the result is Copy of Copy of report.pdf in the same folder.
        /// </summary>
        private static string CheckFileName(string filePath)
        {
            FileInfo fileInfo = new FileInfo(filePath);
            if (fileInfo.Exists)
            {
                filePath = fileInfo.Directory.FullName + "\\Copy of " + fileInfo.Name;
                return CheckFileName(filePath);
            }
            else
                return filePath;
        }

        #endregion

        /// <summary>
        /// Stretches the image to exactly width by height, with height passed first, without
        /// keeping aspect ratio; the new bitmap takes the source's pixel format.
        /// </summary>
        public static System.Drawing.Image ImageResize(System.Drawing.Image image, int height, int width)
        {
            // Create an empty Bitmap image
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(width, height, image.PixelFormat);

            // GDI+ cannot create a Graphics for indexed formats and several others, so these are
            // rejected before any drawing is tried.
            if (
                bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format1bppIndexed ||
                bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format4bppIndexed ||
                bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format8bppIndexed ||
                bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Undefined ||
                bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format16bppArgb1555 ||
                bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format16bppGrayScale
                )
            {
                throw new NotSupportedException("Pixel format of the image is not supported.");
            }

            // An OutOfMemoryException while drawing, which GDI+ also raises for some unusable
            // image data, is swallowed and the bitmap is returned as drawn so far.
            try
            {
                using (System.Drawing.Graphics grfx = System.Drawing.Graphics.FromImage(bmp))
                {
                    grfx.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    grfx.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    grfx.DrawImage(image, 0, 0, bmp.Width, bmp.Height);
                }
            }
            catch (OutOfMemoryException)
            {
                // dont throw errors
            }

            return bmp;
        }

        ///<summary>
        ///Retrieves the wrapped file encoding.
        ///</summary>
        public static Encoding GetFileEncoding(string srcFile)
        {
            // Five bytes cover every byte order mark checked; a shorter file leaves the rest of
            // the buffer zero, which matches none of the marks.
            byte[] buffer = new byte[5];
            // ReadWrite sharing allows opening a file that another process still has open for
            // writing.
            FileStream file = new FileStream(srcFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            file.Read(buffer, 0, 5);
            file.Close();

            return GetFileEncoding(Encoding.Default, buffer);
        }

        ///<summary>
        ///Retrieves the wrapped file encoding.
        ///</summary>
        public static Encoding GetFileEncoding(MemoryStream ms)
        {
            byte[] buffer = new byte[5];
            // Reads from the stream's current position and advances it by up to five bytes, so the
            // stream must be at 0 to see a byte order mark and needs rewinding before it is read
            // from the start.
            ms.Read(buffer, 0, 5);

            return GetFileEncoding(Encoding.Default, buffer);
        }

        /// <summary>
        /// Checks byte order marks in turn: EF BB BF is UTF-8, FE FF big-endian UTF-16, FF FE
        /// little-endian UTF-16 unless followed by 00 00 which makes it little-endian UTF-32, 00 00
        /// FE FF big-endian UTF-32, and 2B 2F 76 UTF-7; with no mark the encoding passed in is
        /// returned.
        /// </summary>
        private static Encoding GetFileEncoding(Encoding enc, byte[] buffer)
        {
            if (buffer[0] == 0xef && buffer[1] == 0xbb && buffer[2] == 0xbf)
            {
                enc = Encoding.UTF8;
            }
            else if (buffer[0] == 0xfe && buffer[1] == 0xff)
            {
                enc = Encoding.BigEndianUnicode;
            }
            else if (buffer[0] == 0xff && buffer[1] == 0xfe)
            {
                enc = buffer[2] == 0 && buffer[3] == 0 ? Encoding.UTF32 : Encoding.Unicode;
            }
            else if (buffer[0] == 0 && buffer[1] == 0 && buffer[2] == 0xfe && buffer[3] == 0xff)
            {
                // The arguments select big-endian byte order and a byte order mark.
                enc = new UTF32Encoding(true, true);
            }
            else if (buffer[0] == 0x2b && buffer[1] == 0x2f && buffer[2] == 0x76)
            {
                enc = Encoding.UTF7;
            }
            return enc;
        }
    }
}

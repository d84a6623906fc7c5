// Stand-in for the ActiveReports reporting engine's TIFF export (the engine is not served by any
// registry here). It draws each page's lines black on white with System.Drawing and writes the pages
// as the frames of a grey TIFF with LibTiff.Net; Dither is kept for callers and not acted on.
using System.Drawing;
using System.Drawing.Imaging;
using BitMiracle.LibTiff.Classic;

namespace DataDynamics.ActiveReports.Export.Tiff
{
    public class TiffExport
    {
        /// <summary>
        /// Every frame is 816 by 1056 pixels of plain text whatever the report's page size, unlike
        /// the ActiveReports export, which renders each page's own layout.
        /// </summary>
        private const int PageWidth = 816;
        private const int PageHeight = 1056;

        public CompressionScheme CompressionScheme { get; set; }

        public bool Dither { get; set; }

        public void Export(ActiveReports.Document.Document document, string filePath)
        {
            using (BitMiracle.LibTiff.Classic.Tiff tiff = BitMiracle.LibTiff.Classic.Tiff.Open(filePath, "w"))
            {
                for (int page = 0; page < document.Pages.Length; page++)
                {
                    tiff.SetField(TiffTag.IMAGEWIDTH, PageWidth);
                    tiff.SetField(TiffTag.IMAGELENGTH, PageHeight);
                    tiff.SetField(TiffTag.SAMPLESPERPIXEL, 1);
                    tiff.SetField(TiffTag.BITSPERSAMPLE, 8);
                    tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISBLACK);
                    tiff.SetField(TiffTag.ROWSPERSTRIP, PageHeight);
                    tiff.SetField(TiffTag.COMPRESSION, this.CompressionScheme == CompressionScheme.Lzw ? Compression.LZW : Compression.NONE);
                    tiff.SetField(TiffTag.SUBFILETYPE, FileType.PAGE);
                    tiff.SetField(TiffTag.PAGENUMBER, page, document.Pages.Length);

                    using (Bitmap image = DrawPage(document.Pages[page]))
                    {
                        byte[] row = new byte[PageWidth];
                        for (int y = 0; y < PageHeight; y++)
                        {
                            for (int x = 0; x < PageWidth; x++)
                            {
                                row[x] = image.GetPixel(x, y).G;
                            }
                            tiff.WriteScanline(row, y);
                        }
                    }
                    tiff.WriteDirectory();
                }
            }
        }

        private static Bitmap DrawPage(string[] lines)
        {
            Bitmap image = new Bitmap(PageWidth, PageHeight, PixelFormat.Format24bppRgb);
            using (Graphics graphics = Graphics.FromImage(image))
            using (Font font = new Font(FontFamily.GenericSansSerif, 11))
            {
                graphics.Clear(Color.White);
                for (int i = 0; i < lines.Length; i++)
                {
                    graphics.DrawString(lines[i], font, Brushes.Black, 48, 48 + 19 * i);
                }
            }
            return image;
        }
    }
}

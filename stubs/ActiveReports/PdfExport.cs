// Stand-in for the ActiveReports reporting engine's PDF export (the engine is not served by any
// registry here). It writes a plain PDF: a page per page, the lines in the standard Helvetica font.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DataDynamics.ActiveReports.Export.Pdf
{
    public class PdfExport
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        public void Export(ActiveReports.Document.Document document, string filePath)
        {
            string[][] pages = document.Pages;
            List<string> objects = new List<string>();
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");

            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < pages.Length; i++)
            {
                kids.AppendFormat("{0} 0 R ", 4 + 2 * i);
            }
            objects.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Length + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");

            foreach (string[] lines in pages)
            {
                // Every page comes out Letter-sized, 612 by 792 points, with its lines in 11-point
                // Helvetica whatever size and fonts the report has, unlike the ActiveReports
                // export, which renders each page's own layout.
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objects.Count + 2) + " 0 R >>");

                StringBuilder content = new StringBuilder("BT /F1 11 Tf 14 TL 50 742 Td\n");
                foreach (string line in lines)
                {
                    content.Append("(" + line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj T*\n");
                }
                content.Append("ET");
                objects.Add("<< /Length " + Latin1.GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream");
            }

            using (FileStream stream = File.Create(filePath))
            {
                List<long> offsets = new List<long>();
                Write(stream, "%PDF-1.4\n");
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(stream.Position);
                    Write(stream, (i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
                }

                long xref = stream.Position;
                StringBuilder trailer = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f\r\n");
                foreach (long offset in offsets)
                {
                    trailer.Append(offset.ToString("D10") + " 00000 n\r\n");
                }
                trailer.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                Write(stream, trailer.ToString());
            }
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Latin1.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}

// Stand-in for the ActiveReports reporting engine's RTF export (the engine is not served by any
// registry here). It writes plain RTF: a paragraph per line and a page break per page.
using System.IO;
using System.Text;

namespace DataDynamics.ActiveReports.Export.Rtf
{
    public class RtfExport
    {
        /// <summary>
        /// Kept for callers; the text-only stand-in has no shapes to act on
        /// </summary>
        public bool EnableShapes { get; set; }

        public void Export(ActiveReports.Document.Document document, string filePath)
        {
            StringBuilder rtf = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Helvetica;}}\\f0\\fs22\n");
            for (int i = 0; i < document.Pages.Length; i++)
            {
                if (i > 0)
                {
                    rtf.Append("\\page\n");
                }

                foreach (string line in document.Pages[i])
                {
                    foreach (char c in line)
                    {
                        if (c == '\\' || c == '{' || c == '}')
                        {
                            rtf.Append('\\').Append(c);
                        }
                        else if (c > 127)
                        {
                            rtf.Append("\\u" + (short)c + "?");
                        }
                        else
                        {
                            rtf.Append(c);
                        }
                    }
                    rtf.Append("\\par\n");
                }
            }
            rtf.Append("}");

            File.WriteAllText(filePath, rtf.ToString(), Encoding.ASCII);
        }
    }
}

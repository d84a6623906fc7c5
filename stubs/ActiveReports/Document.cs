// Stand-in for the ActiveReports reporting engine's Document (the engine is not served by any
// registry here). Its document is text: Load reads the stream as UTF-8, and a form feed starts a new page.
using System.IO;
using System.Linq;
using System.Text;

namespace DataDynamics.ActiveReports.Document
{
    public class Document
    {
        /// <summary>
        /// The lines of each page
        /// </summary>
        internal string[][] Pages { get; private set; }

        public Document()
        {
            this.Pages = new string[0][];
        }

        public void Load(Stream stream)
        {
            string text = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
            this.Pages = text.Split('\f')
                .Select(page => page.Replace("\r\n", "\n").TrimEnd('\n').Split('\n'))
                .ToArray();
        }
    }
}

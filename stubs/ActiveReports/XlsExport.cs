// Stand-in for the ActiveReports reporting engine's Excel export (the engine is not served by any
// registry here). It writes an Excel 2003 XML workbook with a row per line; the layout options are
// kept for callers and not acted on.
using System.Text;
using System.Xml;

namespace DataDynamics.ActiveReports.Export.Xls
{
    public class XlsExport
    {
        private const string SpreadsheetNamespace = "urn:schemas-microsoft-com:office:spreadsheet";

        /// <summary>
        /// FileFormat is never read: this stub always writes an XML workbook, unlike the
        /// ActiveReports export, where Xls97Plus gives a binary Excel 97 file.
        /// </summary>
        public FileFormat FileFormat { get; set; }

        public bool DisplayGridLines { get; set; }

        public bool AutoRowHeight { get; set; }

        public bool RemoveVerticalSpace { get; set; }

        public bool MultiSheet { get; set; }

        public bool UseCellMerging { get; set; }

        public void Export(ActiveReports.Document.Document document, string filePath)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = new UTF8Encoding(false);
            using (XmlWriter writer = XmlWriter.Create(filePath, settings))
            {
                writer.WriteStartDocument();
                writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                writer.WriteStartElement("Workbook", SpreadsheetNamespace);
                writer.WriteAttributeString("xmlns", "ss", null, SpreadsheetNamespace);
                writer.WriteStartElement("Worksheet", SpreadsheetNamespace);
                writer.WriteAttributeString("Name", SpreadsheetNamespace, "Sheet1");
                writer.WriteStartElement("Table", SpreadsheetNamespace);

                foreach (string[] page in document.Pages)
                {
                    foreach (string line in page)
                    {
                        writer.WriteStartElement("Row", SpreadsheetNamespace);
                        writer.WriteStartElement("Cell", SpreadsheetNamespace);
                        writer.WriteStartElement("Data", SpreadsheetNamespace);
                        writer.WriteAttributeString("Type", SpreadsheetNamespace, "String");
                        writer.WriteString(line);
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                }

                writer.WriteEndDocument();
            }
        }
    }
}

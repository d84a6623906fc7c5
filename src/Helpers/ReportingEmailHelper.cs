using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Export.Pdf;
using System;
using System.IO;

namespace Mellelix.CommonUtilities.Helpers
{
    public static class ReportingEmailHelper
    {
        public static string LoadDocumentToPDF(Document document)
        {
            string exportpath = Path.GetTempPath();
            string randomFile = string.Empty;
            string tempPath = string.Empty;

            PdfExport export = new PdfExport();
            randomFile = Guid.NewGuid().ToString() + ".pdf";
            tempPath = Path.Combine(exportpath, randomFile);

            export.Export(document, tempPath);

            return tempPath;
        }
    }
}

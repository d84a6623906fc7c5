/*
 * Exports a report document to a GUID-named PDF in the user's temp folder and returns that path;
 * the file stays on disk for the caller to use and remove.
 */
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

            PdfExport export = new PdfExport();
            string randomFile = Guid.NewGuid().ToString() + ".pdf";
            string tempPath = Path.Combine(exportpath, randomFile);

            export.Export(document, tempPath);

            return tempPath;
        }
    }
}

/*
 * Turns loaded report documents into exported files and supplies the matching save-dialog filters.
 * ExportReport renders into a GUID-named file in the temp folder with settings for each format,
 * then moves that file onto the target path, and can open the result in its associated
 * application. LoadReportDocument rebuilds a Document from a memory stream, and
 * GetExportDialogFilter gives the filter text for the same export types.
 */
using System;
using System.Diagnostics;
using System.IO;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Export.Pdf;
using DataDynamics.ActiveReports.Export.Rtf;
using DataDynamics.ActiveReports.Export.Tiff;
using DataDynamics.ActiveReports.Export.Xls;

namespace Mellelix.CommonUtilities.Helpers
{
    public static class ReportingHelper
    {
        /// <summary>
        /// Returns text in the description|pattern form of a file dialog Filter, e.g. PDF gives one
        /// entry matching *.pdf; types not listed return an empty string.
        /// </summary>
        public static string GetExportDialogFilter(ReportExportType type)
        {
            string ret = string.Empty;

            switch (type)
            {
                case ReportExportType.PDF:
                    ret = "PDF File (*.pdf)|*.pdf";
                    break;
                case ReportExportType.RTF:
                    ret = "Rich Text File (*.rtf)|*.rtf";
                    break;
                case ReportExportType.XLS:
                    ret = "Microsoft Excel File (*.xls)|*.xls";
                    break;
                case ReportExportType.TIFF:
                    ret = "Tiff Image File (*.tiff)|*.tiff";
                    break;
                default:
                    ret = string.Empty;
                    break;
            }
            return ret;
        }

        public static void ExportReport(ReportExportType type, Document document, string filePath, bool startProcess)
        {
            string exportpath = Path.GetTempPath();
            string randomFile = string.Empty;
            string tempPath = string.Empty;

            try
            {
                // An empty filePath skips the export entirely, so nothing is written and no temp
                // file is made.
                if (filePath != string.Empty)
                {
                    switch (type)
                    {
                        case ReportExportType.PDF:

                            PdfExport pdfexport = new PdfExport();
                            randomFile = Guid.NewGuid().ToString() + ".pdf";
                            tempPath = Path.Combine(exportpath, randomFile);

                            pdfexport.Export(document, tempPath);

                            break;
                        case ReportExportType.RTF:

                            RtfExport rtfexport = new RtfExport();
                            rtfexport.EnableShapes = false;
                            randomFile = Guid.NewGuid().ToString() + ".rtf";
                            tempPath = Path.Combine(exportpath, randomFile);
                            rtfexport.Export(document, tempPath);

                            break;
                        case ReportExportType.XLS:

                            XlsExport xlsexport = new XlsExport();
                            // Settings for a single-sheet Excel 97-or-later workbook with
                            // gridlines shown, automatic row heights, vertical space removed and
                            // no merged cells.
                            xlsexport.FileFormat = DataDynamics.ActiveReports.Export.Xls.FileFormat.Xls97Plus;
                            xlsexport.DisplayGridLines = true;
                            xlsexport.AutoRowHeight = true;
                            xlsexport.RemoveVerticalSpace = true;
                            xlsexport.MultiSheet = false;
                            xlsexport.UseCellMerging = false;
                            randomFile = Guid.NewGuid().ToString() + ".xls";
                            tempPath = Path.Combine(exportpath, randomFile);

                            xlsexport.Export(document, tempPath);

                            break;
                        case ReportExportType.TIFF:

                            TiffExport tiffexport = new TiffExport();
                            // TIFF output is LZW-compressed and dithered.
                            tiffexport.CompressionScheme = CompressionScheme.Lzw;
                            tiffexport.Dither = true;
                            randomFile = Guid.NewGuid().ToString() + ".tiff";
                            tempPath = Path.Combine(exportpath, randomFile);

                            tiffexport.Export(document, tempPath);

                            break;
                        // An unlisted type leaves tempPath empty, so the existing target is still
                        // deleted below and File.Move then throws ArgumentException.
                        default:
                            tempPath = string.Empty;
                            break;
                    }

                    // The target has to go first because File.Move throws when the destination
                    // already exists.
                    if (File.Exists(filePath))
                        File.Delete(filePath);

                    File.Move(tempPath, filePath);

                    // Opens the exported file with whatever application is associated with its
                    // extension.
                    if (startProcess)
                        Process.Start(filePath);
                }
            }
            finally
            {
                // After a successful move the temp path no longer exists, so this only removes
                // what a failed export or move left behind; delete errors are swallowed so they
                // cannot replace an exception already being thrown.
                if (File.Exists(tempPath))
                {
                    try
                    {
                        File.Delete(tempPath);
                    }
                    catch
                    {
                        // dont throw errors
                    }
                }
            }
        }

        public static Document LoadReportDocument(MemoryStream stream)
        {
            Document document = new Document();
            // Rewinding makes Load start at the first byte even when the stream was just written
            // and sits at its end.
            stream.Position = 0;
            document.Load(stream);

            return document;
        }
    }
}

/*
 * Checks ReportingHelper's export dialog filters and its exports of a report document to PDF, RTF,
 * XLS and TIFF, plus ReportingEmailHelper's export to a temporary PDF. LoadTwoPageDocument builds
 * a document from plain text in which the form feed separates the two pages. Each export is
 * checked by the signature at the start of the file and, for PDF and RTF, by the text of both
 * pages.
 */
using System;
using System.IO;
using System.Text;
using DataDynamics.ActiveReports.Document;
using Mellelix.CommonUtilities.Helpers;
using Xunit;

namespace Mellelix.CommonUtilities.Tests
{
    public class ReportingHelperTests
    {
        [Fact]
        public void EachExportTypeHasItsDialogFilter()
        {
            Assert.Equal("PDF File (*.pdf)|*.pdf", ReportingHelper.GetExportDialogFilter(ReportExportType.PDF));
            Assert.Equal("Rich Text File (*.rtf)|*.rtf", ReportingHelper.GetExportDialogFilter(ReportExportType.RTF));
            Assert.Equal("Microsoft Excel File (*.xls)|*.xls", ReportingHelper.GetExportDialogFilter(ReportExportType.XLS));
            Assert.Equal("Tiff Image File (*.tiff)|*.tiff", ReportingHelper.GetExportDialogFilter(ReportExportType.TIFF));
        }

        [Theory]
        [InlineData(ReportExportType.PDF, "%PDF-", ".pdf")]
        [InlineData(ReportExportType.RTF, "{\\rtf1", ".rtf")]
        [InlineData(ReportExportType.XLS, "<?xml", ".xls")]
        [InlineData(ReportExportType.TIFF, "II*\0", ".tiff")]
        public void ReportExportsToThePathReplacingAnExistingFile(ReportExportType type, string signature, string extension)
        {
            Document document = LoadTwoPageDocument();
            string filePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".export");
            // The target starts with other content; the signature check at the start fails unless
            // the export replaced it.
            File.WriteAllText(filePath, "old export");
            // The temp files with the export's extension are recorded so the test can show that
            // the export leaves no extra temporary file behind.
            string[] tempFiles = Directory.GetFiles(Path.GetTempPath(), "*" + extension);

            ReportingHelper.ExportReport(type, document, filePath, false);

            // Code page 28591 maps each byte to one character, so binary output reads without
            // decoding errors and the signature compares byte for byte.
            string content = File.ReadAllText(filePath, Encoding.GetEncoding(28591));
            File.Delete(filePath);
            Assert.StartsWith(signature, content);
            Assert.Equal(tempFiles, Directory.GetFiles(Path.GetTempPath(), "*" + extension));
            // Only PDF and RTF are expected to contain the page text in readable form.
            if (type == ReportExportType.PDF || type == ReportExportType.RTF)
            {
                Assert.Contains("First page", content);
                Assert.Contains("Second page", content);
            }
        }

        [Fact]
        public void DocumentExportsToANewTemporaryPdf()
        {
            string path = ReportingEmailHelper.LoadDocumentToPDF(LoadTwoPageDocument());

            // GetTempPath ends with a separator and GetDirectoryName drops it, so one is added
            // before comparing.
            Assert.Equal(Path.GetTempPath(), Path.GetDirectoryName(path) + Path.DirectorySeparatorChar);
            Assert.StartsWith("%PDF-", File.ReadAllText(path));
            File.Delete(path);
        }

        private static Document LoadTwoPageDocument()
        {
            return ReportingHelper.LoadReportDocument(new MemoryStream(Encoding.UTF8.GetBytes("First page\nTotal (EUR)\fSecond page")));
        }
    }
}

/*
 * Loads a text report file, exports it to a PDF through ReportingEmailHelper, attaches that file
 * to a mail and hands the mail to a QueueProcessor. It then starts the processor with an
 * SmtpClient that writes into the given pickup folder, and polls that folder for the file holding
 * the subject. Exit code 0 prints that file's path, 1 means nothing arrived in time, 2 means wrong
 * arguments.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Threading;
using DataDynamics.ActiveReports.Document;
using Mellelix.CommonUtilities.Email;
using Mellelix.CommonUtilities.Helpers;

namespace Example
{
    /// <summary>
    /// Example &lt;report.txt&gt; &lt;to-address&gt; &lt;pickup-folder&gt;: mails a report as a PDF through the email queue
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: Example <report.txt> <to-address> <pickup-folder>");
                return 2;
            }

            Document document = ReportingHelper.LoadReportDocument(new MemoryStream(File.ReadAllBytes(args[0])));
            string pdfPath = ReportingEmailHelper.LoadDocumentToPDF(document);

            // The 32-digit hex GUID makes the subject unique, so the poll below finds this run's
            // message among any other files in the folder.
            string subject = "Report " + Guid.NewGuid().ToString("N");
            MailMessage mailMessage = new MailMessage("reports@mellelix.example", args[1], subject, "The report is attached.");
            mailMessage.Attachments.Add(new Attachment(pdfPath));
            QueueProcessor queueProcessor = new QueueProcessor();
            queueProcessor.QueueMessage(mailMessage);
            // Disposing the message and deleting the PDF before processing starts works only if
            // QueueMessage has already taken what it needs from them.
            mailMessage.Dispose();
            File.Delete(pdfPath);

            Directory.CreateDirectory(args[2]);
            SmtpClient client = new SmtpClient();
            client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
            // SmtpClient accepts only an absolute pickup directory, hence GetFullPath.
            client.PickupDirectoryLocation = Path.GetFullPath(args[2]);
            queueProcessor.StartProcessing(client);

            string mailFile = null;
            // At most 300 polls 100 ms apart, about 30 seconds in all.
            for (int i = 0; i < 300 && mailFile == null; i++)
            {
                Thread.Sleep(100);
                mailFile = Directory.GetFiles(args[2]).FirstOrDefault(path => File.ReadAllText(path).Contains(subject));
            }
            QueueProcessor.StopProcessing();

            if (mailFile == null)
            {
                Console.Error.WriteLine("no mail was delivered");
                return 1;
            }
            Console.WriteLine(mailFile);
            return 0;
        }
    }
}

/*
 * Checks QueueProcessor end to end. Mails given to QueueMessage are later sent by background
 * processing through the SmtpClient passed to StartProcessing, until the static StopProcessing is
 * called. The client writes to a pickup folder instead of a server, so each sent mail appears as a
 * text file that the tests poll for and search. Random ids in the subjects and folders stop mails
 * queued by other runs from matching. The last test checks the SerializeableMailMessage wrapper
 * alone: a BinaryFormatter round trip must keep addresses, headers, priority, views and linked
 * resources.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Net.Mime;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using Mellelix.CommonUtilities.Email;
using Mellelix.CommonUtilities.Email.Serialization;
using Xunit;

namespace Mellelix.CommonUtilities.Tests
{
    public class QueueProcessorTests
    {
        [Fact]
        public void QueuedMailsAreDeliveredThroughTheSmtpClient()
        {
            string run = Guid.NewGuid().ToString("N");
            string pickupFolder = Path.Combine(Path.GetTempPath(), "MellelixTests", run);
            // The pickup folder must exist before anything is sent; the retry test below creates
            // its folder late, so its first attempts fail.
            Directory.CreateDirectory(pickupFolder);

            MailMessage report = new MailMessage("reports@mellelix.example", "anne@mellelix.example", "Report " + run, "The report is attached.");
            report.CC.Add("bob@mellelix.example");
            report.Attachments.Add(new Attachment(new MemoryStream(Encoding.ASCII.GetBytes("%PDF-1.4 report")), "report.pdf", MediaTypeNames.Application.Pdf));
            MailMessage notice = new MailMessage("reports@mellelix.example", "carl@mellelix.example", "Notice " + run, "No report today.");

            QueueProcessor queueProcessor = new QueueProcessor();
            queueProcessor.QueueMessage(report);
            queueProcessor.QueueMessage(notice);

            SmtpClient client = new SmtpClient();
            client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
            client.PickupDirectoryLocation = pickupFolder;
            queueProcessor.StartProcessing(client);
            // Polls up to 200 times at 100 ms, about 20 seconds, and stops as soon as both mails
            // are there.
            for (int i = 0; i < 200 && Directory.GetFiles(pickupFolder).Length < 2; i++)
            {
                Thread.Sleep(100);
            }
            QueueProcessor.StopProcessing();

            string[] mails = Directory.GetFiles(pickupFolder).Select(File.ReadAllText).ToArray();
            string reportMail = mails.Single(m => m.Contains("Report " + run));
            Assert.Contains("anne@mellelix.example", reportMail);
            Assert.Contains("bob@mellelix.example", reportMail);
            Assert.Contains("The report is attached.", reportMail);
            Assert.Contains("report.pdf", reportMail);
            // The attachment appears base64-encoded in the MIME text, so the test looks for the
            // encoded bytes.
            Assert.Contains(Convert.ToBase64String(Encoding.ASCII.GetBytes("%PDF-1.4 report")), reportMail);
            string noticeMail = mails.Single(m => m.Contains("Notice " + run));
            Assert.Contains("carl@mellelix.example", noticeMail);
            Assert.Contains("No report today.", noticeMail);
        }

        [Fact]
        public void MailTheServerCouldNotTakeIsKeptAndSentLater()
        {
            string subject = "Retry " + Guid.NewGuid().ToString("N");
            string pickupFolder = Path.Combine(Path.GetTempPath(), "MellelixTests", Guid.NewGuid().ToString("N"));
            QueueProcessor queueProcessor = new QueueProcessor();
            queueProcessor.QueueMessage(new MailMessage("reports@mellelix.example", "anne@mellelix.example", subject, "Sent once the folder is there."));

            SmtpClient client = new SmtpClient();
            client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
            client.PickupDirectoryLocation = pickupFolder;
            queueProcessor.StartProcessing(client);
            // For half a second the pickup folder does not exist, so sending fails. The mail must
            // be kept and sent once the folder has been created.
            Thread.Sleep(500);
            Directory.CreateDirectory(pickupFolder);
            string mail = null;
            for (int i = 0; i < 200 && mail == null; i++)
            {
                Thread.Sleep(100);
                // SingleOrDefault gives null until the mail appears, which keeps the loop running.
                mail = Directory.GetFiles(pickupFolder).Select(File.ReadAllText).SingleOrDefault(m => m.Contains(subject));
            }
            QueueProcessor.StopProcessing();

            // If the mail never arrived within about 20 seconds, mail is still null and this
            // assert fails.
            Assert.Contains("Sent once the folder is there.", mail);
        }

        [Fact]
        public void MailSurvivesSerializationWithHeadersViewsAndAddresses()
        {
            MailMessage mail = new MailMessage("reports@mellelix.example", "anne@mellelix.example", "Statement", "Plain statement");
            mail.Bcc.Add(new MailAddress("audit@mellelix.example", "Audit"));
            mail.ReplyToList.Add("accounts@mellelix.example");
            mail.Headers.Add("X-Mellelix-Batch", "42");
            mail.Priority = MailPriority.High;
            AlternateView html = AlternateView.CreateAlternateViewFromString("<p>Statement <img src=\"cid:logo\"/></p>", Encoding.UTF8, MediaTypeNames.Text.Html);
            // The four bytes of the linked resource are compared byte for byte after the round
            // trip.
            LinkedResource logo = new LinkedResource(new MemoryStream(new byte[] { 137, 80, 78, 71 }), "image/png");
            logo.ContentId = "logo";
            html.LinkedResources.Add(logo);
            mail.AlternateViews.Add(html);

            MemoryStream stream = new MemoryStream();
            // MailMessage itself is not serializable, so the wrapper is what goes through
            // BinaryFormatter, and GetMailMessage rebuilds a MailMessage from the copy.
            new BinaryFormatter().Serialize(stream, new SerializeableMailMessage(mail));
            stream.Position = 0;
            MailMessage copy = ((SerializeableMailMessage)new BinaryFormatter().Deserialize(stream)).GetMailMessage();

            Assert.Equal("reports@mellelix.example", copy.From.Address);
            Assert.Equal("Audit", copy.Bcc.Single().DisplayName);
            Assert.Equal("accounts@mellelix.example", copy.ReplyToList.Single().Address);
            Assert.Equal("42", copy.Headers["X-Mellelix-Batch"]);
            Assert.Equal(MailPriority.High, copy.Priority);
            Assert.Equal("Statement", copy.Subject);
            Assert.Equal("Plain statement", copy.Body);
            AlternateView copyHtml = copy.AlternateViews.Single();
            Assert.Equal("text/html", copyHtml.ContentType.MediaType);
            // The HTML view's text must come back identical when read as UTF-8.
            Assert.Equal("<p>Statement <img src=\"cid:logo\"/></p>", new StreamReader(copyHtml.ContentStream, Encoding.UTF8).ReadToEnd());
            LinkedResource copyLogo = copyHtml.LinkedResources.Single();
            Assert.Equal("logo", copyLogo.ContentId);
            Assert.Equal("image/png", copyLogo.ContentType.MediaType);
            // The cast requires the copy's resource stream to be a MemoryStream.
            Assert.Equal(new byte[] { 137, 80, 78, 71 }, ((MemoryStream)copyLogo.ContentStream).ToArray());
        }
    }
}

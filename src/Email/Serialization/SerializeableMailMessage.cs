/*
 * Turns a MailMessage into plain serializable fields and back. The constructor copies the sender
 * addresses, the four address lists, subject, body, flags, encodings and headers, then every
 * attachment and alternate view through their own serializable classes, which read the content
 * streams into byte arrays. GetMailMessage replays the same steps in the same order onto a new
 * message, so each list comes back with its entries in the original order.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Text;

namespace Mellelix.CommonUtilities.Email.Serialization
{
    /// <summary>
    /// Serializable copy of a mail message, as it is sent through the email queue
    /// </summary>
    [Serializable()]
    public class SerializeableMailMessage
    {
        private SerializeableMailAddress From;
        private SerializeableMailAddress Sender;
        /// <summary>
        /// The address lists start empty so the constructor can append to them; an empty collection
        /// on the message leaves its list empty.
        /// </summary>
        private IList<SerializeableMailAddress> ReplyToList = new List<SerializeableMailAddress>();
        private IList<SerializeableMailAddress> To = new List<SerializeableMailAddress>();
        private IList<SerializeableMailAddress> CC = new List<SerializeableMailAddress>();
        private IList<SerializeableMailAddress> Bcc = new List<SerializeableMailAddress>();
        private string Subject;
        private string Body;
        private bool IsBodyHtml;
        private MailPriority Priority;
        private DeliveryNotificationOptions DeliveryNotificationOptions;
        private Encoding BodyEncoding;
        private Encoding SubjectEncoding;
        private SerializeableCollection Headers;
        private IList<SerializeableAttachment> Attachments = new List<SerializeableAttachment>();
        private IList<SerializeableAlternateView> AlternateViews = new List<SerializeableAlternateView>();

        #region Constructors
        /// <summary>
        /// Copy the addresses, content, headers, attachments and alternate views of a mail message
        /// </summary>
        public SerializeableMailMessage(MailMessage mailMessage)
        {
            // From and Sender may be null on a MailMessage; a null one stays null here and is
            // skipped again in GetMailMessage.
            if (mailMessage.From != null)
            {
                this.From = new SerializeableMailAddress(mailMessage.From);
            }

            if (mailMessage.Sender != null)
            {
                this.Sender = new SerializeableMailAddress(mailMessage.Sender);
            }

            // Each list keeps its order: a message with two To addresses gives two To entries in
            // the same order, and CopyAddresses adds them back in that order.
            AddAddresses(mailMessage.ReplyToList, this.ReplyToList);
            AddAddresses(mailMessage.To, this.To);
            AddAddresses(mailMessage.CC, this.CC);
            AddAddresses(mailMessage.Bcc, this.Bcc);

            this.Subject = mailMessage.Subject;
            this.Body = mailMessage.Body;
            this.IsBodyHtml = mailMessage.IsBodyHtml;
            this.Priority = mailMessage.Priority;
            this.DeliveryNotificationOptions = mailMessage.DeliveryNotificationOptions;
            this.BodyEncoding = mailMessage.BodyEncoding;
            this.SubjectEncoding = mailMessage.SubjectEncoding;
            this.Headers = new SerializeableCollection(mailMessage.Headers);

            // Each attachment's content is read into memory here, so the copy no longer depends on
            // the message's streams.
            foreach (Attachment attachment in mailMessage.Attachments)
            {
                this.Attachments.Add(new SerializeableAttachment(attachment));
            }

            foreach (AlternateView alternateView in mailMessage.AlternateViews)
            {
                this.AlternateViews.Add(new SerializeableAlternateView(alternateView));
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Create the mail message again
        /// </summary>
        public MailMessage GetMailMessage()
        {
            // The new message is built with the parameterless constructor, so every value comes
            // from the stored fields.
            MailMessage mailMessage = new MailMessage();

            if (this.From != null)
            {
                mailMessage.From = this.From.GetMailAddress();
            }

            if (this.Sender != null)
            {
                mailMessage.Sender = this.Sender.GetMailAddress();
            }

            CopyAddresses(this.ReplyToList, mailMessage.ReplyToList);
            CopyAddresses(this.To, mailMessage.To);
            CopyAddresses(this.CC, mailMessage.CC);
            CopyAddresses(this.Bcc, mailMessage.Bcc);

            mailMessage.Subject = this.Subject;
            mailMessage.Body = this.Body;
            mailMessage.IsBodyHtml = this.IsBodyHtml;
            mailMessage.Priority = this.Priority;
            mailMessage.DeliveryNotificationOptions = this.DeliveryNotificationOptions;
            mailMessage.BodyEncoding = this.BodyEncoding;
            mailMessage.SubjectEncoding = this.SubjectEncoding;
            // The copied headers are the whole set: drop those a new message starts with
            mailMessage.Headers.Clear();
            this.Headers.CopyTo(mailMessage.Headers);

            foreach (SerializeableAttachment attachment in this.Attachments)
            {
                // Each call builds new attachments and views over fresh memory streams, so
                // messages from separate calls share no streams.
                mailMessage.Attachments.Add(attachment.GetAttachment());
            }

            foreach (SerializeableAlternateView alternateView in this.AlternateViews)
            {
                mailMessage.AlternateViews.Add(alternateView.GetAlternateView());
            }

            return mailMessage;
        }

        /// <summary>
        /// AddAddresses and CopyAddresses mirror each other: one turns each MailAddress into a
        /// SerializeableMailAddress in order, the other appends each rebuilt address to the target
        /// collection.
        /// </summary>
        private static void AddAddresses(MailAddressCollection addresses, IList<SerializeableMailAddress> serializeableAddresses)
        {
            foreach (MailAddress address in addresses)
            {
                serializeableAddresses.Add(new SerializeableMailAddress(address));
            }
        }

        private static void CopyAddresses(IList<SerializeableMailAddress> serializeableAddresses, MailAddressCollection addresses)
        {
            foreach (SerializeableMailAddress address in serializeableAddresses)
            {
                addresses.Add(address.GetMailAddress());
            }
        }
        #endregion
    }
}

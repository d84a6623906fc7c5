/*
 * Keeps an Attachment's bytes, name, content ID, content type and transfer encoding as
 * serializable fields, and GetAttachment rebuilds an attachment from them over a new memory
 * stream.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Net.Mime;

namespace Mellelix.CommonUtilities.Email.Serialization
{
    /// <summary>
    /// Serializable copy of a mail attachment
    /// </summary>
    [Serializable()]
    public class SerializeableAttachment
    {
        private byte[] Content;
        private string Name;
        private string ContentId;
        private SerializeableContentType ContentType;
        private TransferEncoding TransferEncoding;

        #region Constructors
        /// <summary>
        /// Copy the content and properties of an attachment
        /// </summary>
        public SerializeableAttachment(Attachment attachment)
        {
            this.Name = attachment.Name;
            this.ContentId = attachment.ContentId;
            this.ContentType = new SerializeableContentType(attachment.ContentType);
            this.TransferEncoding = attachment.TransferEncoding;

            MemoryStream content = new MemoryStream();
            // CopyTo reads from the current position and leaves the attachment's stream at its
            // end; content already read before this point is not captured.
            attachment.ContentStream.CopyTo(content);
            this.Content = content.ToArray();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Create the attachment again
        /// </summary>
        public Attachment GetAttachment()
        {
            Attachment attachment = new Attachment(new MemoryStream(this.Content), this.ContentType.GetContentType());
            // The stored name is set after construction, and a null ContentId is skipped as in
            // SerializeableAlternateView.
            attachment.Name = this.Name;
            if (this.ContentId != null)
            {
                attachment.ContentId = this.ContentId;
            }
            attachment.TransferEncoding = this.TransferEncoding;

            return attachment;
        }
        #endregion
    }
}

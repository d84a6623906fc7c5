/*
 * Captures an embedded mail resource in a serializable form: its identifiers, content type and
 * encoding, plus its bytes copied into memory. GetLinkedResource builds a new LinkedResource from
 * these values.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Net.Mime;

namespace Mellelix.CommonUtilities.Email.Serialization
{
    [Serializable()]
    public class SerializeableLinkedResource
    {
        private string ContentId;
        private Uri ContentLink;
        private Stream ContentStream;
        private SerializeableContentType ContentType;
        private TransferEncoding TransferEncoding;

        #region Constructors
        public SerializeableLinkedResource(LinkedResource linkedResource)
        {
            this.ContentId = linkedResource.ContentId;
            this.ContentLink = linkedResource.ContentLink;
            this.ContentType = new SerializeableContentType(linkedResource.ContentType);
            this.TransferEncoding = linkedResource.TransferEncoding;

            // With no source stream, ContentStream stays null.
            if (linkedResource.ContentStream != null)
            {
                MemoryStream content = new MemoryStream();
                // Copies from the source stream's current position to its end, so bytes already
                // read are not included.
                linkedResource.ContentStream.CopyTo(content);
                // A fresh stream over the copied bytes starts at position 0, so GetLinkedResource
                // reads the content from the beginning, not from the end where the copy left off.
                this.ContentStream = new MemoryStream(content.ToArray());
            }
        }

        #endregion

        #region Methods
        public LinkedResource GetLinkedResource()
        {
            LinkedResource linkedResource = new LinkedResource(this.ContentStream);
            linkedResource.ContentId = this.ContentId;
            linkedResource.ContentLink = this.ContentLink;
            linkedResource.ContentType = this.ContentType.GetContentType();
            linkedResource.TransferEncoding = this.TransferEncoding;

            return linkedResource;
        }
        #endregion
    }
}

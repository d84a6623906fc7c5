/*
 * Holds an AlternateView's bytes, content type, base URI, content ID, transfer encoding and linked
 * resources in plain fields so the object can be serialized, and GetAlternateView builds a new
 * view from them. The content type and each linked resource go through their own serializable
 * copies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Net.Mime;

namespace Mellelix.CommonUtilities.Email.Serialization
{
    /// <summary>
    /// Serializable copy of a mail alternate view with its linked resources
    /// </summary>
    [Serializable()]
    public class SerializeableAlternateView
    {
        private byte[] Content;
        private Uri BaseUri;
        private string ContentId;
        private SerializeableContentType ContentType;
        private TransferEncoding TransferEncoding;
        /// <summary>
        /// Filled by the constructor in the view's order; GetAlternateView adds the rebuilt
        /// resources back in that same order.
        /// </summary>
        private IList<SerializeableLinkedResource> LinkedResources = new List<SerializeableLinkedResource>();

        #region Constructors
        /// <summary>
        /// Copy the content, properties and linked resources of an alternate view
        /// </summary>
        public SerializeableAlternateView(AlternateView alternateView)
        {
            this.BaseUri = alternateView.BaseUri;
            this.ContentId = alternateView.ContentId;
            this.ContentType = new SerializeableContentType(alternateView.ContentType);
            this.TransferEncoding = alternateView.TransferEncoding;

            MemoryStream content = new MemoryStream();
            // CopyTo reads from the stream's current position to its end, so only what is left of
            // an already-read stream is kept.
            alternateView.ContentStream.CopyTo(content);
            this.Content = content.ToArray();

            foreach (LinkedResource linkedResource in alternateView.LinkedResources)
            {
                this.LinkedResources.Add(new SerializeableLinkedResource(linkedResource));
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Create the alternate view again
        /// </summary>
        public AlternateView GetAlternateView()
        {
            // Each call wraps the stored bytes in a new stream with its own position, so the
            // method can be called more than once.
            AlternateView alternateView = new AlternateView(new MemoryStream(this.Content), this.ContentType.GetContentType());
            alternateView.BaseUri = this.BaseUri;
            // A null ContentId is left unset rather than assigned.
            if (this.ContentId != null)
            {
                alternateView.ContentId = this.ContentId;
            }
            alternateView.TransferEncoding = this.TransferEncoding;

            foreach (SerializeableLinkedResource linkedResource in this.LinkedResources)
            {
                alternateView.LinkedResources.Add(linkedResource.GetLinkedResource());
            }

            return alternateView;
        }
        #endregion
    }
}

/*
 * Copies a MIME content type into plain fields so it can be serialized, and rebuilds an equivalent
 * ContentType from them.
 */
using System;
using System.Net.Mime;

namespace Mellelix.CommonUtilities.Email.Serialization
{
    [Serializable()]
    internal class SerializeableContentType
    {
        private string Boundary;
        private string CharSet;
        private string MediaType;
        private string Name;
        private SerializeableCollection Parameters;

        #region Constructors
        /// <summary>
        /// Boundary, CharSet and Name are also stored among the content type's parameters, so
        /// Parameters holds them a second time.
        /// </summary>
        public SerializeableContentType(ContentType contentType)
        {
            this.Boundary = contentType.Boundary;
            this.CharSet = contentType.CharSet;
            this.MediaType = contentType.MediaType;
            this.Name = contentType.Name;

            this.Parameters = new SerializeableCollection(contentType.Parameters);
        }
        #endregion

        #region Methods
        public ContentType GetContentType()
        {
            ContentType contentType = new ContentType();
            contentType.Boundary = this.Boundary;
            contentType.CharSet = this.CharSet;
            contentType.MediaType = this.MediaType;
            contentType.Name = this.Name;

            // Setting the properties above already created some parameter keys, so this copy uses
            // the overload that overwrites existing keys instead of adding them.
            this.Parameters.CopyTo(contentType.Parameters);
            return contentType;
        }
        #endregion
    }
}

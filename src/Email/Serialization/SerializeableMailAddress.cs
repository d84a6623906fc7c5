/*
 * Stores a mail address's parts as strings so it can be serialized, and rebuilds a MailAddress
 * from them.
 */
using System;
using System.Net.Mail;

namespace Mellelix.CommonUtilities.Email.Serialization
{
    [Serializable()]
    public class SerializeableMailAddress
    {
        private string User;
        private string Host;
        private string Address;
        private string DisplayName;

        #region Constructors
        public SerializeableMailAddress(MailAddress address)
        {
            this.User = address.User;
            this.Host = address.Host;
            this.Address = address.Address;
            this.DisplayName = address.DisplayName;
        }
        #endregion

        #region Methods
        public MailAddress GetMailAddress()
        {
            // Only Address and DisplayName are used; User and Host come back from parsing Address.
            MailAddress mailAddress = new MailAddress(this.Address, this.DisplayName);
            return mailAddress;
        }
        #endregion
    }
}

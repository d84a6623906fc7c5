using System.Configuration;

namespace Mellelix.CommonUtilities.ConfigSections
{
    /// <summary>
    /// Service element of the client config section
    /// </summary>
    public sealed class ConfigService : ConfigurationElement
    {
        /// <summary>
        /// Service name, the key of the element
        /// </summary>
        [ConfigurationProperty("name", IsRequired = true, IsKey = true)]
        public string Name
        {
            get
            {
                return (string)base["name"];
            }
            set
            {
                base["name"] = value;
            }
        }

        /// <summary>
        /// Server address of the service
        /// </summary>
        [ConfigurationProperty("server")]
        public string Server
        {
            get
            {
                return (string)base["server"];
            }
            set
            {
                base["server"] = value;
            }
        }

        /// <summary>
        /// Port of the service
        /// </summary>
        [ConfigurationProperty("port")]
        public string Port
        {
            get
            {
                return (string)base["port"];
            }
            set
            {
                base["port"] = value;
            }
        }

        /// <summary>
        /// Protocol of the service (net.tcp or http)
        /// </summary>
        [ConfigurationProperty("protocol")]
        public string Protocol
        {
            get
            {
                return (string)base["protocol"];
            }
            set
            {
                base["protocol"] = value;
            }
        }
    }
}

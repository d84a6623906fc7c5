using System.Configuration;

namespace Mellelix.CommonUtilities.ConfigSections
{
    /// <summary>
    /// Database element of the service config section
    /// </summary>
    public sealed class ConfigDatabase : ConfigurationElement
    {
        /// <summary>
        /// Database name, the key of the element
        /// </summary>
        [ConfigurationProperty("name", IsRequired = true, IsKey = true)]
        public string Name
        {
            get
            {
                return (string)base["name"];
            }
        }

        /// <summary>
        /// Connection string of the database
        /// </summary>
        [ConfigurationProperty("connectionString")]
        public string ConnectionString
        {
            get
            {
                return (string)base["connectionString"];
            }
        }
    }
}

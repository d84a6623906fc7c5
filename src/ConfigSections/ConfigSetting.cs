using System.Configuration;

namespace Mellelix.CommonUtilities.ConfigSections
{
    /// <summary>
    /// Setting element of the service config section
    /// </summary>
    public sealed class ConfigSetting : ConfigurationElement
    {
        /// <summary>
        /// Setting name, the key of the element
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
        /// Value of the setting
        /// </summary>
        [ConfigurationProperty("value")]
        public string Value
        {
            get
            {
                return (string)base["value"];
            }
        }
    }
}

/*
 * Exposes a custom configuration section whose "services" child element is read as a
 * ConfigServices collection through the base configuration indexer.
 */
using System.Configuration;
 
namespace Mellelix.CommonUtilities.ConfigSections
{
    /// <summary>
    /// Client config section
    /// </summary>
    public sealed class ClientConfigSection : ConfigurationSection
    {
        /// <summary>
        /// Client config section property
        /// </summary>
        [ConfigurationProperty("services", IsDefaultCollection = false)]
        public ConfigServices Services
        {
            get
            {
                // The indexer key must match the name in the ConfigurationProperty attribute.
                ConfigServices configServices =
                    (ConfigServices)base["services"];
                return configServices;
            }
        }
    }
}

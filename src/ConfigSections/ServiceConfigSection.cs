/*
 * Exposes a custom configuration section with two child element collections, "databases" and
 * "settings". Each property reads its collection through the base ConfigurationElement indexer,
 * keyed by the name given in its attribute.
 */
using System.Configuration;
 
namespace Mellelix.CommonUtilities.ConfigSections
{
    /// <summary>
    /// Service configuration section
    /// </summary>
    public sealed class ServiceConfigSection : ConfigurationSection
    {
        /// <summary>
        /// Service configuration section database property
        /// </summary>
        [ConfigurationProperty("databases", IsDefaultCollection = false)]
        public ConfigDatabases Databases
        {
            get
            {
                // If the key differs from the attribute name, the indexer does not find the
                // declared property.
                ConfigDatabases configDatabases =
                    (ConfigDatabases)base["databases"];
                return configDatabases;
            }
        }

        /// <summary>
        /// Service configuration section settings property
        /// </summary>
        [ConfigurationProperty("settings", IsDefaultCollection = false)]
        public ConfigSettings Settings
        {
            get
            {
                // The cast matches the declared property type.
                ConfigSettings configSettings =
                    (ConfigSettings)base["settings"];
                return configSettings;
            }
        }
    }
}

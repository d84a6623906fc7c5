using System.Configuration;

namespace Mellelix.CommonUtilities.ConfigSections
{
    /// <summary>
    /// Databases collection of the service config section, keyed by database name
    /// </summary>
    [ConfigurationCollection(typeof(ConfigDatabase))]
    public sealed class ConfigDatabases : ConfigurationElementCollection
    {
        #region Methods

        /// <summary>
        /// Create a new database element
        /// </summary>
        protected override ConfigurationElement CreateNewElement()
        {
            return new ConfigDatabase();
        }

        /// <summary>
        /// Get the key (name) of a database element
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((ConfigDatabase)element).Name;
        }

        #endregion
    }
}

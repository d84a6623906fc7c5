using System.Configuration;

namespace Mellelix.CommonUtilities.ConfigSections
{
    /// <summary>
    /// Settings collection of the service config section, keyed by setting name
    /// </summary>
    [ConfigurationCollection(typeof(ConfigSetting))]
    public sealed class ConfigSettings : ConfigurationElementCollection
    {
        #region Methods

        /// <summary>
        /// Create a new setting element
        /// </summary>
        protected override ConfigurationElement CreateNewElement()
        {
            return new ConfigSetting();
        }

        /// <summary>
        /// Get the key (name) of a setting element
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((ConfigSetting)element).Name;
        }

        #endregion
    }
}

using System.Configuration;

namespace Mellelix.CommonUtilities.ConfigSections
{
    /// <summary>
    /// Services collection of the client config section, keyed by service name
    /// </summary>
    [ConfigurationCollection(typeof(ConfigService))]
    public sealed class ConfigServices : ConfigurationElementCollection
    {
        #region Methods

        /// <summary>
        /// Add a service to the collection
        /// </summary>
        /// <param name="configService">Service to add</param>
        public void Add(ConfigService configService)
        {
            BaseAdd(configService);
        }

        /// <summary>
        /// Remove a service from the collection
        /// </summary>
        /// <param name="serviceName">Name of the service to remove</param>
        public void Remove(string serviceName)
        {
            BaseRemove(serviceName);
        }

        /// <summary>
        /// Remove all services from the collection
        /// </summary>
        public void Clear()
        {
            BaseClear();
        }

        /// <summary>
        /// Create a new service element
        /// </summary>
        protected override ConfigurationElement CreateNewElement()
        {
            return new ConfigService();
        }

        /// <summary>
        /// Get the key (name) of a service element
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((ConfigService)element).Name;
        }

        #endregion
    }
}

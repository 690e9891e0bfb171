using Enterprise.Common;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;

namespace Enterprise.Configuration.Logging
{
    /// <summary>
    /// Represents logger for writing configurations specific messages.
    /// </summary>
    public sealed class ConfigurationLogger : IConfigurationLogger
    {
        private readonly IComponentLogger<ConfigurationEventType> _logger;
        private readonly IResourceProvider _resourceProvider;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="componentLogger">A logger for writes event.</param>
        /// <param name="resourceProvider">A loader for localized string.</param>
        public ConfigurationLogger(IComponentLogger<ConfigurationEventType> componentLogger, IResourceProvider resourceProvider)
        {
            AdvancedGuard.CheckValuesNotNull(new {componentLogger, resourceProvider});
            
            _logger = componentLogger;
            _resourceProvider = resourceProvider;
        }

        /// <summary>
        /// Logs that client application gets corrupted subset content from the configurationManager.
        /// </summary>
        /// <param name="serializedSubsetContent">Content of the subset.</param>
        public void LogSubsetIsCorrupted(string serializedSubsetContent)
        {
            AdvancedGuard.CheckValuesNotNull(new {serializedSubsetContent});
            
            // The localized resource is a format string with the subset content as argument 0.
            _logger.Write(string.Format(_resourceProvider.GetString_Configuration_ConfigurationIsCorrupted(),
                serializedSubsetContent), ConfigurationEventType.SubsetIsCorrupted);        
        }
        
    }
}

using System;
using Enterprise.Common;
using Enterprise.Configuration.ClientHolder.Interfaces;
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Transport
{
    /// <summary>
    /// Configuration manager to settings transport adapter.
    /// </summary>
    public class ConfigurationManagerToSettingsTransportAdapter : ISettingsTransport
    {
        private readonly IConfigurationManager _configurationManager;

        private readonly IXmlSubsetSerializerProvider _xmlSubsetSerializerProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationManagerToSettingsTransportAdapter"/> class.
        /// </summary>
        /// <param name="configurationManager">Configuration manager.</param>
        /// <param name="xmlSubsetSerializerProvider">Xml subset serializer provider.</param>
        public ConfigurationManagerToSettingsTransportAdapter(IConfigurationManager configurationManager, IXmlSubsetSerializerProvider xmlSubsetSerializerProvider)
        {
            AdvancedGuard.CheckValuesNotNull(new { configurationManager, xmlSubsetSerializerProvider });
            _configurationManager = configurationManager;
            _xmlSubsetSerializerProvider = xmlSubsetSerializerProvider;
        }

        #region ISettingsTransport Members

        /// <summary>
        /// Gets settings as string.
        /// </summary>
        /// <param name="settingsType">
        /// A settings type for receive.
        /// </param>
        /// <returns>
        /// Settings as string.
        /// </returns>
        public string GetSerializedSettings(Type settingsType)
        {
            AdvancedGuard.CheckValuesNotNull(new { settingsType });
            // The loaded subset is serialized by its runtime type.
            object settings = _configurationManager.Load(settingsType);
            string result = _xmlSubsetSerializerProvider.SerializeSubset(settings);
            return result;
        }

        /// <summary>
        /// Sets settings as string.
        /// </summary>
        /// <param name="settingsType">
        /// Settings for store.
        /// </param>
        /// <param name="serializedSettings">
        /// A serialized settings for save.
        /// </param>
        public void SetSerializedSettings(Type settingsType, string serializedSettings)
        {
            AdvancedGuard.CheckValuesNotNull(new { settingsType });
            // Empty input is rejected before any deserialization is attempted.
            Guard.CheckNotEmpty(serializedSettings, "serializedSettings");

            // settingsType may be an interface; it is resolved to its implementation before
            // deserializing.
            object settings = _xmlSubsetSerializerProvider.DeserializeSubset(settingsType, serializedSettings);
            _configurationManager.Save(settings);
        }

        #endregion
    }
}

/*
 * Bundles what one serializable storage needs for a single subset type: the type itself, its
 * serializer, its codec and the logger. Every value is required and set only once. The storage
 * uses the serializer both for XML conversion and for version checks, and the codec for encoding
 * on save and decoding on load.
 */
namespace Enterprise.Configuration.Storage
{
    using System;

    using Enterprise.Common;
    using Enterprise.Configuration.Cryptography;
    using Enterprise.Configuration.Logging;

    /// <summary>Represents serializable configuration storage parameters.</summary>
    public sealed class SerializableConfigurationStorageParameters
    {
        #region Constructors

        public SerializableConfigurationStorageParameters(
            Type settingsType,
            ISubsetSerializer subsetSerializer,
            ICryptographyCodec cryptographyCodec,
            IConfigurationLogger configurationLogger)
        {
            AdvancedGuard.CheckValuesNotNull(settingsType, subsetSerializer, cryptographyCodec, configurationLogger);

            SettingsType = settingsType;
            SubsetSerializer = subsetSerializer;
            CryptographyCodec = cryptographyCodec;
            ConfigurationLogger = configurationLogger;
        }

        #endregion

        public Type SettingsType { get; private set; }

        /// <summary>
        /// The storage also casts this to IXmlSerializer, so the object given here must implement
        /// that interface as well.
        /// </summary>
        public ISubsetSerializer SubsetSerializer { get; private set; }

        public ICryptographyCodec CryptographyCodec { get; private set; }

        public IConfigurationLogger ConfigurationLogger { get; private set; }
    }
}

/*
 * Holds the three shared services a serializable storage factory needs: a provider of XML subset
 * serializers, a provider of per-type cryptography codecs, and the configuration logger. All three
 * are null-checked once in the constructor and are read-only afterwards. A factory can therefore
 * build per-type storage parameters from them without checking them again.
 */
namespace Enterprise.Configuration.Storage
{
    using Enterprise.Common;
    using Enterprise.Configuration.Logging;

    /// <summary>Represents serializable storage factory parameters.</summary>
    public sealed class SerializableConfigurationStorageFactoryParameters
    {
        #region Constructors

        public SerializableConfigurationStorageFactoryParameters(
            IXmlSubsetSerializerProvider xmlSubsetSerializerProvider,
            ICryptographyCodecProvider cryptographyCodecProvider,
            IConfigurationLogger configurationLogger)
        {
            AdvancedGuard.CheckValuesNotNull(xmlSubsetSerializerProvider, cryptographyCodecProvider, configurationLogger);

            XmlSubsetSerializerProvider = xmlSubsetSerializerProvider;
            CryptographyCodecProvider = cryptographyCodecProvider;
            ConfigurationLogger = configurationLogger;
        }

        #endregion

        #region Properties

        public IXmlSubsetSerializerProvider XmlSubsetSerializerProvider { get; private set; }

        public ICryptographyCodecProvider CryptographyCodecProvider { get; private set; }

        public IConfigurationLogger ConfigurationLogger { get; private set; }

        #endregion
    }
}

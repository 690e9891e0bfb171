/*
 * Base for storages that keep a subset as serialized XML passed through a cryptography codec;
 * subclasses do only the raw string input and output. Save serializes the subset, encodes the text
 * and hands it to SaveCore. Load first checks availability: data must exist, must decode without a
 * CryptographicException, and must pass the serializer's version check. Only after that is the
 * string read again, decoded and deserialized. A failed version check logs the encoded text as a
 * corrupted subset.
 */
namespace Enterprise.Configuration.Storage
{
    using System;
    using System.Security.Cryptography;

    using Enterprise.Common;
    using Enterprise.Common.XmlSerialization;

    /// <summary>Represents a subset storage which acquires subsset from an xml serializable source</summary>
    public abstract class SerializableConfigurationStorage : ISubsetStorage
    {
        #region Fields

        private readonly SerializableConfigurationStorageParameters _parameters;

        #endregion

        #region Methods

        protected abstract bool IsSubsetDataAvailable();

        protected abstract void SaveCore(string serializedConfiguration);

        protected abstract string LoadCore();

        protected SerializableConfigurationStorage(SerializableConfigurationStorageParameters parameters)
        {
            AdvancedGuard.CheckValuesNotNull(parameters);

            _parameters = parameters;
        }

        #endregion

        #region Implementation of ISubsetStorage

        public Type SettingsType
        {
            get { return _parameters.SettingsType; }
        }

        public virtual void Save(object subset)
        {
            AdvancedGuard.CheckValuesNotNull(subset);

            string encodedSettings = Encode(Serialize(subset));

            SaveCore(encodedSettings);
        }

        public virtual SubsetLoadingResult Load()
        {
            return new SubsetLoadingResult(CanProvideValue(), () =>
                {
                    string serializedSubsetData;
                    // LoadCore is called here a second time after CanProvideValue. If the data
                    // changed in between and no longer decodes, this check throws instead of
                    // returning an unavailable result.
                    Guard.CheckTrue(TryDecode(LoadCore(), out serializedSubsetData),
                        "Subset " + _parameters.SettingsType + " cannot be decoded");

                    return Deserialize(serializedSubsetData);
                });
        }

        private bool CanProvideValue()
        {
            if (!IsSubsetDataAvailable())
            {
                return false;
            }

            string decodedSubsetValue;
            // Kept in its encoded form so that a corrupted subset can be logged without exposing
            // the decoded XML.
            string encodedSubsetValue = LoadCore();
            if (!TryDecode(encodedSubsetValue, out decodedSubsetValue))
            {
                return false;
            }

            // Decode failure and a failed version check both end in false, but only a failed
            // version check is logged.
            bool canUseSubset = _parameters.SubsetSerializer.CheckSubsetVersion(decodedSubsetValue);
            if (!canUseSubset)
            {
                _parameters.ConfigurationLogger.LogSubsetIsCorrupted(encodedSubsetValue);
            }

            return canUseSubset;
        }

        private string Encode(string serializedSubset)
        {
            return _parameters.CryptographyCodec.Encode(serializedSubset);
        }

        private bool TryDecode(string subsetData, out string result)
        {
            result = null;
            try
            {
                result = _parameters.CryptographyCodec.Decode(subsetData);
                return true;
            }
            catch (CryptographicException)
            {
                // Only cryptographic failures count as undecodable data; any other exception from
                // the codec propagates to the caller.
                return false;
            }
        }

        private string Serialize(object subset)
        {
            // The subset serializer must also implement IXmlSerializer, or this cast, and the one
            // in Deserialize, throws InvalidCastException.
            return ((IXmlSerializer)_parameters.SubsetSerializer).Serialize(subset, true);
        }

        private object Deserialize(string serializedConfiguration)
        {
            return ((IXmlSerializer)_parameters.SubsetSerializer).Deserialize(serializedConfiguration);
        }

        #endregion
    }
}

namespace Enterprise.Configuration.Storage
{
    using System;

    using Enterprise.Common;

    /// <summary>
    /// Represents a base class for factories of XML-serialized subset storages.
    /// </summary>
    public abstract class SerializableConfigurationStorageFactoryBase : ISubsetStorageFactory
    {
        #region Fields

        private readonly SerializableConfigurationStorageFactoryParameters _parameters;
        #endregion

        #region Methods

        public abstract ISubsetStorage CreateSubsetStorage(Type settingsType);

        /// <summary>Determines whether the subset storage factory can handle subset type.</summary>
        /// <param name="settingsType">Subset type.</param>
        /// <returns>true if the subset storage factory can handle subset type; otherwise, false.</returns>
        public abstract bool CanHandleSubsetType(Type settingsType);

        protected SerializableConfigurationStorageFactoryBase(SerializableConfigurationStorageFactoryParameters parameters)
        {
            AdvancedGuard.CheckValuesNotNull(parameters);

            _parameters = parameters;
        }

        /// <summary>
        /// Asks the providers for the serializer and codec of this one type; the logger is shared.
        /// </summary>
        protected SerializableConfigurationStorageParameters CreateSerializableConfigurationStorageParameters(
            Type subsetInterfaceType)
        {
            return new SerializableConfigurationStorageParameters(
                subsetInterfaceType,
                _parameters.XmlSubsetSerializerProvider.CreateSubsetSerializer(subsetInterfaceType),
                _parameters.CryptographyCodecProvider.GetCodec(subsetInterfaceType),
                _parameters.ConfigurationLogger);
        }

        #endregion
    }
}

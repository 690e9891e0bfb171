namespace Common.Configuration
{
    #region Directives

    using System;

    using Enterprise.Common;
    using Enterprise.Configuration.Storage;

    using SubsetsInformation;

    #endregion

    /// <summary>
    /// Defines the <see cref="StubInstallationStorageFactory" />
    /// </summary>
    public class StubInstallationStorageFactory : TraitBasedFileStorageFactory
    {
        private readonly bool _isStubInstallation;

        /// <summary>
        /// Initializes a new instance of the <see cref="StubInstallationStorageFactory"/> class.
        /// </summary>
        /// <param name="storagePath">The <see cref="string"/></param>
        /// <param name="parameters">The <see cref="SerializableConfigurationStorageFactoryParameters"/></param>
        /// <param name="subsetDescriptionProvider">The <see cref="ISubsetDescriptionProvider"/></param>
        /// <param name="isStubInstallation">The <see cref="bool"/></param>
        public StubInstallationStorageFactory(string storagePath, SerializableConfigurationStorageFactoryParameters parameters, ISubsetDescriptionProvider subsetDescriptionProvider, bool isStubInstallation)
            : base(storagePath, parameters, subsetDescriptionProvider)
        {
            _isStubInstallation = isStubInstallation;
        }

        /// <summary>
        /// Claims a subset only on stub installations, and even then only for overridable subsets,
        /// so on a normal installation this factory handles no subset type.
        /// </summary>
        public override bool CanHandleSubsetType(Type settingsType)
        {
            // The stub flag is tested first, so on a non-stub installation the subset description
            // provider is never consulted.
            return _isStubInstallation && StorageFactoryHelper.IsSubsetOverridable(settingsType, SubsetDescriptionProvider);
        }
    }
}

/*
 * Storage factory that routes profilable subsets to per-profile files when override-all was
 * requested and the server belongs to an enabled profile. Each CreateSubsetStorage call reads the
 * current profile status, ensures the profile's folder exists and delegates to a new
 * TraitBasedFileStorageFactory rooted there.
 */
using System;
using System.IO;
using Common.Configuration.SubsetsInformation;
using Enterprise.Common;
using Enterprise.Configuration.Storage;

namespace Common.Configuration
{
	public class OverriddenProfileStorageFactory : ISubsetStorageFactory {
        private readonly ISubsetDescriptionProvider _subsetDescriptionProvider;
        private readonly bool _overrideAll;
        private readonly string _configurationDirectory;
        private readonly SerializableConfigurationStorageFactoryParameters _serializableConfigurationStorageFactoryParameters;
        private readonly IServerProfileStatusProvider _profileStatusProvider;

		public OverriddenProfileStorageFactory(string configurationDirectory, IServerProfileStatusProvider profileStatusProvider, SerializableConfigurationStorageFactoryParameters serializableConfigurationStorageFactoryParameters, ISubsetDescriptionProvider subsetDescriptionProvider, bool overrideAll) {
            AdvancedGuard.CheckValuesNotNull(new { configurationDirectory, serializableConfigurationStorageFactoryParameters, subsetDescriptionProvider });

            _overrideAll = overrideAll;
            _subsetDescriptionProvider = subsetDescriptionProvider;
            _configurationDirectory = configurationDirectory;
            _serializableConfigurationStorageFactoryParameters = serializableConfigurationStorageFactoryParameters;
            _profileStatusProvider = profileStatusProvider;
        }

        public ISubsetStorage CreateSubsetStorage(Type settingsType) {
            return CreateFileStorageFactoryForProfile().CreateSubsetStorage(settingsType);
        }

        public bool CanHandleSubsetType(Type settingsType) {
            // All three conditions must hold; with overrideAll false, short-circuit evaluation
            // means the profile status provider is never queried.
            return _overrideAll && TraitsHelper.IsProfilableSubset(TraitsHelper.Find(_subsetDescriptionProvider, settingsType)) &&  _profileStatusProvider.GetServerProfileStatus().IsProfileEnabled;
        }

        private TraitBasedFileStorageFactory CreateFileStorageFactoryForProfile() {
            // Profile folders sit under override\profiles, so a profile named Sales maps to the
            // configuration directory plus override\profiles\Sales. The status is read again here,
            // so a profile change after CanHandleSubsetType selects the new folder.
            string profileDirectory = Path.Combine(Path.Combine(this._configurationDirectory, "override\\profiles"), _profileStatusProvider.GetServerProfileStatus().ProfileName);
            // CreateDirectory does nothing when the folder already exists, so repeated calls are
            // harmless.
            Directory.CreateDirectory(profileDirectory);
            TraitBasedFileStorageFactory storageFactory = new TraitBasedFileStorageFactory(profileDirectory, _serializableConfigurationStorageFactoryParameters, this._subsetDescriptionProvider);
            return storageFactory;
        }
	}
}

/*
 * Supplies profile-specific storage. A settings type is accepted only when its description marks
 * it as profilable and the server profile status reports profiles enabled. The storage it gets is
 * keyed by the current profile name.
 */
using System;
using Enterprise.Configuration.Storage;
using Common.Configuration;
using Common.Configuration.SubsetsInformation;
using Common.Configuration.SubsetsInformation.Traits;
using Enterprise.Common;

namespace Common.ActiveDirectoryConfigurationStorage
{
	public class ProfileStorageFactory : ActiveDirectoryStorageFactoryBase
	{
        private readonly IServerProfileStatusProvider _serverProfileStatusProvider;

        public ProfileStorageFactory(ActiveDirectoryConfigurationStorageFactoryParameters configurationStorageFactoryParameters, IServerProfileStatusProvider serverProfileStatusProvider)
            : base(configurationStorageFactoryParameters)
        {
            AdvancedGuard.CheckValuesNotNull(new { serverProfileStatusProvider });

            _serverProfileStatusProvider = serverProfileStatusProvider;
        }


        public override ISubsetStorage CreateSubsetStorage(Type settingsType)
        {
            // The profile status is read again here, not cached, so the storage uses whatever
            // profile name the provider reports at the moment of creation.
            return new ProfileConfigurationStorage(Parameters.CommonActiveDirectoryStorageParameters, CreateConfigurationStorageParameters(settingsType), _serverProfileStatusProvider.GetServerProfileStatus().ProfileName);
        }


        public override bool CanHandleSubsetType(Type settingsType)
        {
            var trait = Parameters.SubsetDescriptionProvider.Find(settingsType);
            // Checked first so that the profile provider is not queried for types that can never
            // be profiled.
            if (!trait.IsProfilableSubset()) 
                return false;
            var profile = _serverProfileStatusProvider.GetServerProfileStatus();
            bool result = profile.IsProfileEnabled;
            return result;
        }
	}
}

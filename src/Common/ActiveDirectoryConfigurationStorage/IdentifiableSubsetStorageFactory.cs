/*
 * Accepts settings types whose description carries the identifiable subset trait and creates a
 * per-server storage for each one.
 */
using System;
using Common.Configuration.SubsetsInformation;
using Common.Configuration.SubsetsInformation.Traits;
using Enterprise.Configuration.Storage;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public class IdentifiableSubsetStorageFactory : ActiveDirectoryStorageFactoryBase
    {
        public IdentifiableSubsetStorageFactory( ActiveDirectoryConfigurationStorageFactoryParameters
                                                     configurationStorageFactoryParameters )
            : base( configurationStorageFactoryParameters ) {}

        public override bool CanHandleSubsetType( Type settingsType )
        {
            // The type is accepted only when the description found for it has
            // IdentifiableSubsetTrait.
            return Parameters.SubsetDescriptionProvider.Find( settingsType ).HasTrait<IdentifiableSubsetTrait>();
        }     

        public override ISubsetStorage CreateSubsetStorage( Type settingsType )
        {
            // The server identity provider is read from the shared parameters at each call, so a
            // provider set later is used by storages created afterwards.
            return new ActiveDirectoryIdentifiableConfigurationStorage(
                Parameters.CommonActiveDirectoryStorageParameters,
                CreateConfigurationStorageParameters( settingsType ), Parameters.CommonActiveDirectoryStorageParameters.ServerIdentityProvider);
        }
    }
}

/*
 * Creates general Active Directory storages for settings types whose description marks them as
 * clustered subsets.
 */
using System;
using Common.Configuration.SubsetsInformation;
using Enterprise.Configuration.Storage;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public sealed class ActiveDirectoryStorageFactory : ActiveDirectoryStorageFactoryBase
    {
        public ActiveDirectoryStorageFactory( ActiveDirectoryConfigurationStorageFactoryParameters
                                                  configurationStorageFactoryParameters )
            : base( configurationStorageFactoryParameters ) {}

        public override ISubsetStorage CreateSubsetStorage( Type settingsType )
        {
            // Each call builds a new storage with fresh per-type parameters, including a new
            // serializer. The shared directory parameters are passed unchanged.
            return new ActiveDirectoryConfigurationStorage(
                Parameters.CommonActiveDirectoryStorageParameters,
                CreateConfigurationStorageParameters( settingsType ) );
        }

        public override bool CanHandleSubsetType( Type settingsType )
        {
            // The decision rests only on the description found for the type. The current cluster
            // status is not consulted here.
            return
                TraitsHelper.IsClusteredSubset(
                    Parameters.SubsetDescriptionProvider.Find( settingsType ) );
        }
    }
}

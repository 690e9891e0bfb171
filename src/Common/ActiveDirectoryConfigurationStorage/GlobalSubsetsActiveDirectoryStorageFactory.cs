/*
 * Accepts settings types whose description carries GlobalSubsetTrait and, for each, builds a
 * GlobalSubsetsActiveDirectoryStorage from the shared common parameters and the per-type
 * configuration parameters made by the base class.
 */
using System;
using Enterprise.Configuration.Storage;
using Common.Configuration.SubsetsInformation;
using Common.Configuration.SubsetsInformation.Traits;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public class GlobalSubsetsActiveDirectoryStorageFactory : ActiveDirectoryStorageFactoryBase
    {
        public GlobalSubsetsActiveDirectoryStorageFactory(ActiveDirectoryConfigurationStorageFactoryParameters configurationStorageFactoryParameters)
            : base(configurationStorageFactoryParameters)
        {
        }


        public override ISubsetStorage CreateSubsetStorage(Type settingsType)
        {
            return new GlobalSubsetsActiveDirectoryStorage(Parameters.CommonActiveDirectoryStorageParameters, CreateConfigurationStorageParameters(settingsType));
        }


        /// <summary>
        /// The trait is the only test here; unlike ProfileStorageFactory, no server or profile
        /// state is consulted.
        /// </summary>
        public override bool CanHandleSubsetType(Type settingsType)
        {
            var trait = Parameters.SubsetDescriptionProvider.Find(settingsType);
            var hasTrait = trait.HasTrait<GlobalSubsetTrait>();

            return hasTrait;
        }
    }
}

/*
 * Creates storages for settings types whose description carries GlobalListSubsetTrait. The storage
 * type is closed at run time over the settings type and an identification type read from the
 * settings type's interface. It also receives a second storage for that identification type, made
 * by the injected IdentifiableSubsetStorageFactory.
 */
using Common.Configuration.SubsetsInformation;
using Common.Configuration.SubsetsInformation.Traits;
using Enterprise.Common;
using Enterprise.Configuration.Storage;
using System;
using System.Linq;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public class GlobalListStorageFactory : ActiveDirectoryStorageFactoryBase
    {
        private readonly IdentifiableSubsetStorageFactory _identifiableSubsetStorageFactory;

        public GlobalListStorageFactory(ActiveDirectoryConfigurationStorageFactoryParameters configurationStorageFactoryParameters, IdentifiableSubsetStorageFactory identifiableSubsetStorageFactory)
            : base(configurationStorageFactoryParameters)
        {
            AdvancedGuard.CheckValuesNotNull(new { identifiableSubsetStorageFactory });

            _identifiableSubsetStorageFactory = identifiableSubsetStorageFactory;
        }


        public override ISubsetStorage CreateSubsetStorage(Type settingsType)
        {
            // Both Single() calls throw unless settingsType implements exactly one interface and
            // that interface has exactly one generic argument. For a type implementing I<X>, X
            // becomes the identification type.
            var subsetIdentificationType = settingsType
                .GetInterfaces()
                .Single()
                .GetGenericArguments()
                .Single();
            var type = typeof(ActiveDirectoryGlobalListConfigurationStorage<,>).MakeGenericType(settingsType, subsetIdentificationType);

            // Activator matches these four arguments to a constructor only at run time, so a
            // change to the storage type's constructor shows up here as an exception, not a
            // compile error.
            return (ISubsetStorage) Activator.CreateInstance(type,
                                                             Parameters.CommonActiveDirectoryStorageParameters,
                                                             CreateConfigurationStorageParameters(subsetIdentificationType),
                                                             Parameters.SubsetTypeManager,
                                                             _identifiableSubsetStorageFactory.CreateSubsetStorage(
                                                                 subsetIdentificationType));
        }


        public override bool CanHandleSubsetType(Type settingsType)
        {
            var trait = Parameters.SubsetDescriptionProvider.Find(settingsType);
            var hasTrait = trait.HasTrait<GlobalListSubsetTrait>();

            return hasTrait;
        }
    }
}

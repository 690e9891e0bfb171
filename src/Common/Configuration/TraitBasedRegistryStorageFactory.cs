/*
 * Registry storage factory that picks subsets by their description instead of by type. A subset is
 * handled when its description carries RegistryStoredSubsetTrait, and its storage uses the
 * registry path from that trait.
 */
using System;
using System.Linq;
using Common.Configuration.SubsetsInformation;
using Common.Configuration.SubsetsInformation.Traits;
using Enterprise.Common;
using Enterprise.Common.Localizing;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Storage;

namespace Common.Configuration
{
	public class TraitBasedRegistryStorageFactory : RegistryStorageFactory
	{
        public TraitBasedRegistryStorageFactory(ISubsetTypeManager subsetTypeManager, IResourceProvider resourceProvider, 
            ISubsetDescriptionProvider subsetDescriptionProvider) 
            : base(subsetTypeManager, resourceProvider)
        {
            AdvancedGuard.CheckValuesNotNull(new {subsetDescriptionProvider});
            _subsetDescriptionProvider = subsetDescriptionProvider;
        }

		public override bool CanHandleSubsetType(Type settingsType) {
            return TraitsHelper.HasTrait<RegistryStoredSubsetTrait>(TraitsHelper.Find(_subsetDescriptionProvider, settingsType));
        }

        public override ISubsetStorage CreateSubsetStorage(Type settingsType)
        {
            // Requesting storage for a subset without the trait throws NotSupportedException
            // naming the type's full name.
            Guard.CheckTrue<NotSupportedException>(CanHandleSubsetType(settingsType), 
                () => new NotSupportedException(string.Format("Type {0} has no registry stored trait.", settingsType.FullName)));
            // Single throws if the description carries more than one registry trait; the base
            // factory's SubsetTypeManager is handed to the storage.
            RegistryStoredSubsetTrait trait = TraitsHelper.Find(_subsetDescriptionProvider, settingsType).Traits.OfType<RegistryStoredSubsetTrait>().Single();
            return new Enterprise.Configuration.Storage.RegistryConfigurationStorage(trait.RegistryPath, settingsType, SubsetTypeManager);
		}

        private readonly ISubsetDescriptionProvider _subsetDescriptionProvider;
	}
}

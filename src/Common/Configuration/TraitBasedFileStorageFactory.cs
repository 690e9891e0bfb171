/*
 * File storage factory that accepts a subset type only when its description has
 * FileStoredSubsetTrait; building the storage is left to the base FileStorageFactory.
 */
namespace Common.Configuration
{
	using System;

	using Common.Configuration.SubsetsInformation;
	using Common.Configuration.SubsetsInformation.Traits;

	using Enterprise.Common;
	using Enterprise.Configuration.Storage;

	public class TraitBasedFileStorageFactory : FileStorageFactory
	{
		public TraitBasedFileStorageFactory(string storagePath, SerializableConfigurationStorageFactoryParameters parameters, ISubsetDescriptionProvider subsetDescriptionProvider)
			:	base(storagePath, parameters)
        {
            AdvancedGuard.CheckValuesNotNull(subsetDescriptionProvider);
			
			SubsetDescriptionProvider = subsetDescriptionProvider;
        }

        public override bool CanHandleSubsetType(Type settingsType)
        {
			return SubsetDescriptionProvider.Find(settingsType).HasTrait<FileStoredSubsetTrait>();
        }

		/// <summary>
		/// Protected, so derived factories can look up subset descriptions as well.
		/// </summary>
		protected ISubsetDescriptionProvider SubsetDescriptionProvider { get; private set; }
	}
}

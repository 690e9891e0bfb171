/*
 * Storage factory for subsets overridden by files in an "override" subfolder of the configuration
 * directory. A subset is handled only when its description marks it overridable and its file
 * exists there. The created storage reads that file but discards saves.
 */
using System.IO;
using Common.Configuration.SubsetsInformation;
using Enterprise.Common;
using Enterprise.Configuration.Storage;

namespace Common.Configuration
{
	public class OverriddenFileStorageFactory : TraitBasedFileStorageFactory
	{
        public OverriddenFileStorageFactory(string storagePath, SerializableConfigurationStorageFactoryParameters parameters, ISubsetDescriptionProvider subsetDescriptionProvider) : base(GetOverriddenStoragePath(storagePath), parameters, subsetDescriptionProvider)
        {
        }

        public override ISubsetStorage CreateSubsetStorage(System.Type settingsType)
        {
            AdvancedGuard.CheckValuesNotNull(new { settingsType });
            return new OverriddenFileConfigurationStorage(StoragePath, CreateSerializableConfigurationStorageParameters(settingsType));
        }

		public override bool CanHandleSubsetType(System.Type settingsType) 
		{
            // Overridability is checked first; the file system is touched only for overridable
            // subsets, and a missing file means another factory must serve the subset.
            if (StorageFactoryHelper.IsSubsetOverridable(settingsType, SubsetDescriptionProvider))
                return File.Exists(SettingsFileStorageHelper.GetConfigurationFileName(settingsType, StoragePath));

            return false;
		}

        private static string GetOverriddenStoragePath(string configurationDirectory)
        {
            // A directory "conf" becomes "conf\override" on Windows; the base StoragePath holds
            // this combined path.
            return Path.Combine(configurationDirectory, "override");
        }
	}
}

/*
 * Builds storage for global list subsets when file storage is forced: CanHandleSubsetType needs
 * both the flag and GlobalListSubsetTrait, and CreateSubsetStorage wraps a file storage for the
 * list's item type in a FileIdentifiableConfigurationStorage whose default item Id is the host
 * name.
 */
namespace Common.Configuration
{
	using System;
	using System.Linq;

	using Enterprise.Common;
	using Enterprise.Configuration.Persistence;
	using Enterprise.Configuration.Storage;

	using Enterprise.Configuration.Subsets;

	using global::Configuration.SecurityForExchange.GlobalStorage;

	using Common.Configuration.SubsetsInformation;
	using Common.Configuration.SubsetsInformation.Traits;

	public class GlobalListFileStorageFactory : ISubsetStorageFactory
	{
		private readonly ISubsetStorageFactory _fileStorageFactory;
		private readonly ISubsetTypeManager _subsetTypeManager;
		private readonly string _hostName;
		private readonly bool _alwaysUseFileSubsetStorage;
		private readonly ISubsetDescriptionProvider _subsetDescriptionProvider;

		public GlobalListFileStorageFactory(
			ISubsetStorageFactory fileStorageFactory,
			ISubsetTypeManager subsetTypeManager,
			ISubsetDescriptionProvider subsetDescriptionProvider,
			string hostName,
			bool alwaysUseFileSubsetStorage)
		{
			AdvancedGuard.CheckValuesNotNull(
				fileStorageFactory,
				subsetTypeManager,
				hostName,
				subsetDescriptionProvider
			);

			_fileStorageFactory = fileStorageFactory;
			_subsetTypeManager = subsetTypeManager;
			_hostName = hostName;
			_alwaysUseFileSubsetStorage = alwaysUseFileSubsetStorage;
			_subsetDescriptionProvider = subsetDescriptionProvider;
		}

		public ISubsetStorage CreateSubsetStorage(Type settingsType)
		{
			AdvancedGuard.CheckValuesNotNull(settingsType);
			Guard.CheckTrue(CanHandleSubsetType(settingsType), "Can't handle " + settingsType);

			// The settings type must expose exactly one interface with exactly one generic
			// argument, or Single throws; a type whose only interface is IGlobalListSubset<TItem>
			// yields TItem.
			var itemType = settingsType.GetInterfaces().Single().GetGenericArguments().Single();

			// Built through reflection because the item type is known only at run time; the file
			// factory supplies the storage for single items of that type.
			var result = Activator.CreateInstance(
				typeof(FileIdentifiableConfigurationStorage<>).MakeGenericType(itemType),
				_subsetTypeManager,
				settingsType,
				_fileStorageFactory.CreateSubsetStorage(itemType),
					_hostName);
			return (ISubsetStorage)result;
		}

		public bool CanHandleSubsetType(Type settingsType)
		{
			// Without the flag this factory claims no subset, whatever its traits.
			if (!_alwaysUseFileSubsetStorage)
			{
				return false;
			}

			return TraitsHelper.SubsetHasTrait<GlobalListSubsetTrait>(_subsetDescriptionProvider, settingsType);
		}
	}
}

/*
 * Presents one locally stored item as a global list subset: Load puts the item from the local
 * storage into the list's LocalSubsets, and Save writes the list's local items back to that same
 * storage.
 */
namespace Common.Configuration
{
	using System;

	using global::Configuration.SecurityForExchange.GlobalStorage;

	using Enterprise.Common;
	using Enterprise.Configuration;
	using Enterprise.Configuration.Persistence;
	using Enterprise.Configuration.Storage;
	using Enterprise.Configuration.Subsets;

	public class FileIdentifiableConfigurationStorage<TDistributedItem> : ISubsetStorage where TDistributedItem : class, IIdentifiable
	{
		private readonly ISubsetTypeManager _subsetTypeManager;
		private readonly Type _settingsType;
		private readonly ISubsetStorage _localStorage;
		private readonly string _instanceName;

		public FileIdentifiableConfigurationStorage(ISubsetTypeManager subsetTypeManager, Type settingsType, ISubsetStorage localStorage, string instanceName)
		{
			AdvancedGuard.CheckValuesNotNull(
				subsetTypeManager,
				settingsType,
				localStorage,
				instanceName);

			_subsetTypeManager = subsetTypeManager;
			_settingsType = settingsType;
			_localStorage = localStorage;
			_instanceName = instanceName;
		}

		public SubsetLoadingResult Load()
		{
			var result = (IGlobalListSubset<TDistributedItem>)_subsetTypeManager.CreateObject(_settingsType);
			var localItemLoadingResult = _localStorage.Load();
			// When the local storage has nothing, an empty list subset is returned instead of
			// failing.
			if (localItemLoadingResult.IsSubsetAvailable)
			{
				var localItem = (TDistributedItem)localItemLoadingResult.Subset;
				// An item without an Id gets the instance name, so the loaded entry is
				// identifiable; the change lives on the loaded object until it is saved.
				if (string.IsNullOrEmpty(localItem.Id))
				{
					localItem.Id = _instanceName;
				}

				result.LocalSubsets.Add(localItem);
			}

			return new SubsetLoadingResult(result);
		}

		public void Save(object settings)
		{
			// Each local item goes to the one local storage in turn, so several items mean several
			// Save calls on it.
			foreach (var item in ((IGlobalListSubset<TDistributedItem>)settings).LocalSubsets)
			{
				_localStorage.Save(item);
			}
		}

		public Type SettingsType
		{
			get
			{
				return _settingsType;
			}
		}
	}
}

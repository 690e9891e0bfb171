/*
 * Subset storage that forwards every load, save and settings-type query to one of two inner
 * storages. The choice is made on each call from the DAG cluster watcher: the standalone storage
 * while no cluster information is present, the DAG storage otherwise.
 */
using System;

using ClusterAwareness.Interfaces;
using Enterprise.Common;
using Enterprise.Configuration.Storage;

namespace Configuration.SecurityForExchange.ExchangeServer
{
	public class ExchangeStoragesSettingsStorage2010 : ISubsetStorage
	{
		private readonly IDagClusterWatcher _dagClusterWatcher;
		private readonly ISubsetStorage _subsetStorageForStandalone;
		private readonly ISubsetStorage _subsetStorageForDag;

		public ExchangeStoragesSettingsStorage2010(
			IDagClusterWatcher dagClusterWatcher,
			ISubsetStorage subsetStorageForStandalone,
			ISubsetStorage subsetStorageForDag)
		{
			AdvancedGuard.CheckValuesNotNull(
				new
				{
					dagClusterWatcher,
					subsetStorageForStandalone,
					subsetStorageForDag
				});
			_dagClusterWatcher = dagClusterWatcher;
			_subsetStorageForStandalone = subsetStorageForStandalone;
			_subsetStorageForDag = subsetStorageForDag;
		}

		public SubsetLoadingResult Load()
		{
			return GetActiveSubsetStorage().Load();
		}

		public void Save(object settings)
		{
			GetActiveSubsetStorage().Save(settings);
		}

		public Type SettingsType
		{
			get { return GetActiveSubsetStorage().SettingsType; }
		}

		/// <summary>
		/// Because the choice is made per call, a load and a later save can reach different
		/// storages if cluster presence changes in between.
		/// </summary>
		private ISubsetStorage GetActiveSubsetStorage()
		{
			if (!_dagClusterWatcher.ClusterInformation.IsPresent)
			{
				return _subsetStorageForStandalone;
			}
			return _subsetStorageForDag;
		}
	}
}

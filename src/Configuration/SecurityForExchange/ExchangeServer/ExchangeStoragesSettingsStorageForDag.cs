/*
 * Store storage for a database availability group: a server counts as managed when its cluster
 * name equals the name the DAG cluster watcher reports, ignoring case, read again on each check.
 */
using System;

using ClusterAwareness.Interfaces;

namespace Configuration.SecurityForExchange.ExchangeServer
{
	public class ExchangeStoragesSettingsStorageForDag : ExchangeStoragesSettingsStorageBase
	{
		private readonly IDagClusterWatcher _dagClusterWatcher;

		public ExchangeStoragesSettingsStorageForDag(
			ExchangeStoragesSettingsStorageBaseParameters parameters,
			IDagClusterWatcher dagClusterWatcher) : base(parameters)
		{
			_dagClusterWatcher = dagClusterWatcher;
		}

		protected override bool IsServerManagedByMyConfiguration(
			IServerProductInstallation server)
		{
			return string.Equals(server.ClusterName,
				_dagClusterWatcher.ClusterInformation.Name,
				StringComparison.OrdinalIgnoreCase);
		}
	}
}

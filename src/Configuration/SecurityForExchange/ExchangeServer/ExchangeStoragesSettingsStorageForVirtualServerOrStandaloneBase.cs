/*
 * Narrows the base storage to the local machine: a server is managed only when its FQDN matches
 * the configured one, ignoring case. The store list is empty when the configuration partition is
 * unavailable or the subclass reports the list unavailable. It is also empty when the query throws
 * a COMException, which is logged as an error.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using ClusterAwareness.ActiveDirectory;
using Enterprise.Common.Logging;
using Enterprise.Configuration.ClientHolder.Helpers;

namespace Configuration.SecurityForExchange.ExchangeServer
{
	public abstract class ExchangeStoragesSettingsStorageForVirtualServerOrStandaloneBase
		: ExchangeStoragesSettingsStorageBase
	{
		protected ExchangeStoragesSettingsStorageForVirtualServerOrStandaloneBase(
			ExchangeStoragesSettingsStorageBaseParameters parameters) : base(parameters)
		{
		}

		protected override bool IsServerManagedByMyConfiguration(
			IServerProductInstallation server)
		{
			return server.ServerFqdn.Equals(Parameters.ServerFqdn,
				StringComparison.OrdinalIgnoreCase);
		}

		protected override IEnumerable<IExchangeStore> GetProtectedStoreList()
		{
			if (!Parameters.ActiveDirectoryPathResolver.IsConfigurationPartitionAvailable)
			{
				return new List<IExchangeStore>();
			}

			IEnumerable<IExchangeStore> storeList;
			try
			{
				if (!IsStoreListAvailableForVirtualServer())
				{
					storeList = new List<IExchangeStore>();
				}
				else
				{
					// Filtering and mapping of the returned sequence are deferred until Load
					// enumerates it, which happens outside this try block.
					storeList = base.GetProtectedStoreList();
				}
			}
			catch (COMException ex)
			{
				Parameters.Logger.Write(EventSeverity.Error,
					ex.ToString());
				storeList = new List<IExchangeStore>();
			}
			return storeList;
		}

		protected abstract bool IsStoreListAvailableForVirtualServer();
	}
}

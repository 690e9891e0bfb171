/*
 * Carries the collaborators every Exchange storages settings storage needs. The constructor checks
 * all of them for null together and sets them once. The properties have private setters, so a
 * storage sees the same set for its whole lifetime.
 */
using System;

using ClusterAwareness.Interfaces;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Configuration;
using Enterprise.Configuration.ClientHolder.Interfaces;

namespace Configuration.SecurityForExchange.ExchangeServer
{
	public class ExchangeStoragesSettingsStorageBaseParameters
	{
		public ExchangeStoragesSettingsStorageBaseParameters(
			IComponentLogger logger,
			IResourceProvider resourceProvider,
			IObjectCreator objectCreator,
			IDirectoryEntryFactory directoryEntryFactory,
			IActiveDirectoryPathResolver activeDirectoryPathResolver,
			Func<IConfigurationManager> configurationManager,
			IExchangeClusterStatusProvider exchangeClusterStatusProvider,
			string serverFqdn)
		{
			AdvancedGuard.CheckValuesNotNull(
				new
				{
					logger,
					resourceProvider,
					objectCreator,
					directoryEntryFactory,
					exchangeClusterStatusProvider,
					activeDirectoryPathResolver,
					configurationManager,
					serverFqdn
				});
			Logger = logger;
			ResourceProvider = resourceProvider;
			ObjectCreator = objectCreator;
			DirectoryEntryFactory = directoryEntryFactory;
			ExchangeClusterStatusProvider = exchangeClusterStatusProvider;
			ActiveDirectoryPathResolver = activeDirectoryPathResolver;
			ConfigurationManager = configurationManager;
			ServerFqdn = serverFqdn;
		}

		public IComponentLogger Logger
		{
			get;
			private set;
		}

		public IResourceProvider ResourceProvider
		{
			get;
			private set;
		}

		public IObjectCreator ObjectCreator
		{
			get;
			private set;
		}

		public IDirectoryEntryFactory DirectoryEntryFactory
		{
			get;
			private set;
		}

		/// <summary>
		/// Used by the Exchange 2007 standalone storage to return no stores on a CCR passive node.
		/// </summary>
		public IExchangeClusterStatusProvider ExchangeClusterStatusProvider
		{
			get;
			private set;
		}

		public IActiveDirectoryPathResolver ActiveDirectoryPathResolver
		{
			get;
			private set;
		}

		/// <summary>
		/// A factory rather than an instance: the storages call it each time they need
		/// configuration, so they use whatever manager it returns at that moment.
		/// </summary>
		public Func<IConfigurationManager> ConfigurationManager
		{
			get;
			private set;
		}

		/// <summary>
		/// The standalone and virtual-server storages compare this with each server's FQDN,
		/// ignoring case, to pick out the local server.
		/// </summary>
		public string ServerFqdn
		{
			get;
			private set;
		}
	}
}

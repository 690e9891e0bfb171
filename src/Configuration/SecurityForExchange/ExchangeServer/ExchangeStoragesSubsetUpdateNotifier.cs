/*
 * Links two subsets at construction: whenever the server product installation list is reported
 * updated, the storages subset is reported updated too, because the store list is filtered by
 * those servers.
 */
using Enterprise.Common;
using Enterprise.Configuration.UpdateNotifications;

namespace Configuration.SecurityForExchange.ExchangeServer
{
	public class ExchangeStoragesSubsetUpdateNotifier
	{
		public ExchangeStoragesSubsetUpdateNotifier(
			ISubsetUpdatedEventSource subsetUpdatedEventSource,
			ISubsetUpdatedEventRaiser subsetUpdatedEventRaiser)
		{
			AdvancedGuard.CheckValuesNotNull(new { subsetUpdatedEventSource, subsetUpdatedEventRaiser });

			subsetUpdatedEventSource.SubscribeToSubsetUpdatedEvent(
				typeof (IServerProductInstallationList),
				() =>
				subsetUpdatedEventRaiser
					.RaiseSubsetUpdatedEvent(typeof (IStoragesSubset)));
		}
	}
}

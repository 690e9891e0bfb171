/*
 * Exchange 2007 standalone or virtual-server variant that reports no stores when the cluster
 * status provider says this node is a CCR passive node, and queries Active Directory otherwise.
 */
using ClusterAwareness;
using ClusterAwareness.Interfaces;

namespace Configuration.SecurityForExchange.ExchangeServer
{
	public class ExchangeStoragesSettingsStorageForVirtualServerOrStandalone2007
		: ExchangeStoragesSettingsStorageForVirtualServerOrStandaloneBase
	{
		public ExchangeStoragesSettingsStorageForVirtualServerOrStandalone2007(
			ExchangeStoragesSettingsStorageBaseParameters parameters) : base(parameters)
		{
		}

		protected override bool IsStoreListAvailableForVirtualServer()
		{
			bool result = Parameters.ExchangeClusterStatusProvider.GetExchangeClusterStatus()
						  .ClusterType !=
						  ClusterType.CcrPassiveNode;
			return result;
		}
	}
}

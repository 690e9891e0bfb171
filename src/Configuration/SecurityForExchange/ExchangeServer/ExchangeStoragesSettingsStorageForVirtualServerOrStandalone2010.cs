/*
 * Exchange 2010 variant that never suppresses the store query because of node role; the base class
 * still applies the partition check and COM-error handling.
 */
namespace Configuration.SecurityForExchange.ExchangeServer
{
	public class ExchangeStoragesSettingsStorageForVirtualServerOrStandalone2010
		: ExchangeStoragesSettingsStorageForVirtualServerOrStandaloneBase
	{
		public ExchangeStoragesSettingsStorageForVirtualServerOrStandalone2010(
			ExchangeStoragesSettingsStorageBaseParameters parameters) : base(parameters)
		{
		}

		protected override bool IsStoreListAvailableForVirtualServer()
		{
			return true;
		}
	}
}

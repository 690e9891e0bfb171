/*
 * Switches virus scanning for one Exchange store by writing VirusScanEnabled under the store's key
 * in the local machine registry. Returns true only when it wrote a changed value; a missing key
 * gives false.
 */
using System;
using System.Globalization;

using Enterprise.Configuration.ClientHolder.Helpers;

using Microsoft.Win32;

namespace Configuration.SecurityForExchange.ExchangeServer
{
	public static class ExchangeStoreRegistryUtils
	{
		public static bool TrySetVirusScanEnabledValue(Guid storeGuid,
			ExchangeStoreType storeType, string exchangeServerName,
			bool virusScanEnabledValue)
		{
			var exchangeStoreRegistryKeyName
				= GetExchangeStoreRegistryKeyName(storeType, storeGuid, exchangeServerName);

			using (RegistryKey storeRegistryKey
				= Registry.LocalMachine.OpenSubKey(exchangeStoreRegistryKeyName, true))
			{
				if (storeRegistryKey == null)
				{
					return false;
				}
				// A missing value is read as 1, meaning enabled, so asking to enable a store that
				// has no value writes nothing and returns false.
				var v = Convert.ToInt32(true);
				bool oldVirusScanEnabledValue = Convert.ToBoolean(storeRegistryKey.GetValue(
					"VirusScanEnabled", v));
				if (oldVirusScanEnabledValue == virusScanEnabledValue)
				{
					return false;
				}
				storeRegistryKey.SetValue("VirusScanEnabled",
					Convert.ToInt32(virusScanEnabledValue));
				return true;
			}
		}

		private static string GetExchangeStoreRegistryKeyName(ExchangeStoreType storeType,
			Guid storeGuid, string exchangeServerName)
		{
			const string exchangeStoragesSettingsStoreRegistryKeyRoot
				= @"System\CurrentControlSet\Services\MSExchangeIS\\{0}\\{1}-{2}";
			return string.Format(CultureInfo.InvariantCulture,
				exchangeStoragesSettingsStoreRegistryKeyRoot, exchangeServerName, storeType,
				storeGuid);
		}
	}
}

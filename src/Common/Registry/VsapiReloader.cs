/*
 * Requests a reload by setting the ReloadNow value under the VirusScanKey key of the local machine
 * to DWORD 1, then logging FlagSet.
 */
using System;
using Common.Registry.Logging;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Microsoft.Win32;

namespace Common.Registry
{
	public class VsapiReloader
	{
		private const int VirusScanEnabledValue = 1;
		private readonly IComponentLogger<VsapiReloaderEvents> _logger;

		public VsapiReloader(IComponentLogger<VsapiReloaderEvents> logger)
		{
			AdvancedGuard.CheckValuesNotNull(logger);

			_logger = logger;
		}

		public void SignalReloadNeeded()
		{
			// CreateSubKey opens the key for writing or creates it, so the process needs write
			// access there; the using block closes the key.
			using (RegistryKey key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(VsapiRegistry.VirusScanKey))
			{
				Guard.CheckTrue(key != null, () => new ApplicationException(String.Format("Registry key {0} is not opened", VsapiRegistry.VirusScanKey)));
				key.SetValue(VsapiRegistry.ReloadNow, VirusScanEnabledValue, RegistryValueKind.DWord);
				_logger.Write(VsapiReloaderEvents.FlagSet);
			}
		}
	}
}

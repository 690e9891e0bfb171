/*
 * Holds a registry key path and two value names, as static readonly fields rather than constants.
 */
namespace Common.Registry
{
	public class VsapiRegistry
	{
		public static readonly string VirusScanKey = @"System\CurrentControlSet\Services\MSExchangeIS\VirusScan";
		public static readonly string ReloadNow = "ReloadNow";
		public static readonly string BackgroundScanning = "BackgroundScanning";
	}
}

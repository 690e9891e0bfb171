/*
 * Builds a plain-text report of the host environment: OS version, thread and installed culture
 * names, UAC state and MMC version. DescribeCommonEnvironment calls each describer and joins their
 * results with newlines. Since each piece already ends in a newline, the sections come out
 * separated by blank lines. Before Vista the UAC piece is empty, so only an extra empty line
 * appears there.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.Interop;
using System.Globalization;
using System.Threading;

namespace Enterprise.InfoCollector
{
	public static class EnvironmentInfoDescriber
	{
		public static string DescribeCommonEnvironment()
		{
			// The UAC section gets a fresh UacEnvironment here. Callers of DescribeUacState can
			// pass their own IUacEnvironment instead.
			string rv = new string[]
			            	{
			            		DescribeOsVersion(),
			            		DescribeRegionalSettings(),
			            		DescribeUacState(new UacEnvironment()),
			            		DescribeMmcVersion(),
			            	}.JoinToString(Environment.NewLine);

			return rv;
		}

		public static string DescribeOsVersion()
		{
			string rv = "Operating System: " + Environment.OSVersion + " (Version=" + 
			Environment.OSVersion.Version + ")" + Environment.NewLine;
			return rv;
		}

		public static string DescribeRegionalSettings()
		{
			// Prints a header line, then one tab-indented line for each culture name. A culture
			// with an empty name (the invariant culture) shows as a blank value.
			string rv = string.Format(@"CurrentCulture: {3}	Culture: {0}{3}	UICulture: {1}{3}	InstalledUICulture: {2}{3}",
			                          Thread.CurrentThread.CurrentCulture.Name,
			                          Thread.CurrentThread.CurrentUICulture.Name,
			                          CultureInfo.InstalledUICulture.Name,
			                          Environment.NewLine);

			return rv;
		}

		[SuppressMessage("Microsoft.Portability", "CA1900:ValueTypeMembersShouldHavePortableGetHashCode", MessageId = "Microsoft.ManagementConsole.MMCStatusCode.GetHashCode", Justification = "It's SystemManagement, seriously")]
		public static string DescribeMmcVersion()
		{
			int majorVersion = 0;
			int minorVersion = 0;
			// Both values start at 0 and are passed by ref so the interop call can fill them in.
			// For example, 3 and 0 give "MMC Version: 3.0" followed by a newline.
			GetMmcVersionInfo(ref majorVersion, ref minorVersion);

			string rv = string.Format(@"MMC Version: {0}.{1}{2}", majorVersion, minorVersion, Environment.NewLine);

			return rv;
		}

		public static string DescribeUacState(IUacEnvironment richEnvironment)
		{
			// The UAC flag is read only on NT 6.0 or later. Otherwise the result is an empty
			// string, not a "disabled" message.
			string rv = IsVistaOrHigher ? 
				string.Format(@"According to the registry, UAC is {0} enabled on this system.{1}", richEnvironment.IsUacEnabled ? "indeed" : "NOT" , Environment.NewLine) : 
				string.Empty;

			return rv;
		}

		static void GetMmcVersionInfo(ref int majorVersion, ref int minorVersion)
		{
			IMmcVersionInfo productVersionApi = new MmcVersionInfo();
			productVersionApi.GetMmcVersion(ref majorVersion, ref minorVersion);
		}

		static bool IsVistaOrHigher 
		{
			get
			{
				// Non-NT platforms are always false. On NT, major version 6 (Vista) or higher is
				// true and 5.x is false.
				bool rv = Environment.OSVersion.Platform == PlatformID.Win32NT ?
				          Environment.OSVersion.Version.Major >= 6 :
				          false;

				return rv;
			}
		}
	}
}

/*
 * Holds names used at startup and builds the startup logger and application context. Each call
 * creates a new instance. The logger gets the given category plus fixed second and third
 * arguments. The context is built from StartupEnvironmentContainerName.
 */
using Enterprise.Common.Logging;
using Enterprise.Common.Spring;
using Spring.Context;

namespace Common
{
	public static class ProductStartupEnvironment
	{
		private const string StartupEnvironmentContainerName = "StartupEnvironment.xml, Common";

		public const string WatchdogComponentName = "Kernel";
		public const string EmergencyLoggerId = "emergencyLogger";
		public const string EventRegistryId = "eventRegistry";

		public const string Watchdog3ContainerName = "Watchdog3.xml, Watchdog.Implementation";

		public static StartupEmergencyLogger CreateStartupEmergencyLoggerInstance(string category)
		{
			return new StartupEmergencyLogger(category, "Application", "EVNODOR8");
		}

		public static IApplicationContext CreateStartupEnvironmentApplicationContext()
		{
			return new EmbeddedApplicationContext(StartupEnvironmentContainerName);
		}
	}
}

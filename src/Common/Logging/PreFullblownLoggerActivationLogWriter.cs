/*
 * Writes one verbose test entry through the given logger during construction; creating the object
 * is its only effect.
 */
namespace Common.Logging
{
	using Enterprise.Common;
	using Enterprise.Common.Logging;

	public class PreFullblownLoggerActivationLogWriter
	{
		public PreFullblownLoggerActivationLogWriter(IComponentLogger logger)
		{
			AdvancedGuard.CheckValuesNotNull(logger);

			logger.Write(EventSeverity.Verbose, "You should see this entry in Watchdog Startup log file if startup logging works correctly.");
		}
	}
}

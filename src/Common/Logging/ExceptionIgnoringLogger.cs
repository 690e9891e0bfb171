/*
 * Decorator that runs each write to the wrapped logger inside
 * ExceptionHandling.CriticalExceptionSafeHandle, with Actions.DoNothing as the handler.
 */
namespace Common.Logging
{
	using Enterprise.Common;
	using Enterprise.Common.Logging;

	public class ExceptionIgnoringLogger : ILogger
	{
		private readonly ILogger _logger;

		public ExceptionIgnoringLogger(ILogger logger)
		{
			AdvancedGuard.CheckValuesNotNull(logger);

			_logger = logger;
		}

		public void Write(string message, EventSeverity eventType, string category, int eventId)
		{
			// Because the handler does nothing, an exception it handles leaves no trace and that
			// entry is lost.
			ExceptionHandling.CriticalExceptionSafeHandle(() => _logger.Write(message, eventType, category, eventId), Actions.DoNothing);
		}
	}
}

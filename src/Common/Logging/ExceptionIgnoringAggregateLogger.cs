/*
 * Logger that fans each entry out to all of the given loggers through AggregateLogger, with the
 * whole aggregate wrapped in ExceptionIgnoringLogger.
 */
namespace Common.Logging
{
	using Enterprise.Common.Logging;
	using Enterprise.Logging;

	public class ExceptionIgnoringAggregateLogger : ILogger
	{
		private readonly ILogger _logger;

		/// <summary>
		/// The array is handed straight to AggregateLogger with no null check here.
		/// </summary>
		public ExceptionIgnoringAggregateLogger(ILogger[] loggers)
		{
			_logger = new ExceptionIgnoringLogger(new AggregateLogger(loggers));
		}
		public void Write(string message, EventSeverity eventType, string category, int eventId)
		{
			_logger.Write(message, eventType, category, eventId);
		}
	}
}

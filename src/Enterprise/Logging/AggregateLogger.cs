using Enterprise.Common;
using Enterprise.Common.Logging;

namespace Enterprise.Logging
{
	/// <summary>
	/// Aggregates multiple loggers into one.
	/// </summary>
	public sealed class AggregateLogger : ILogger
	{
		private readonly ILogger[] _loggers;

		/// <summary>
		/// Creates Aggregate Logger
		/// </summary>
		/// <param name="loggers">Loggers to aggregate</param>
		public AggregateLogger(ILogger[] loggers)
		{
			_loggers = Guard.GetNotNull(loggers, "loggers");
		}

		public void Write(string message, EventSeverity eventType, string category, int eventId)
		{
			// Loggers are called in array order. If one throws, the later ones miss the entry, and
			// a null element throws.
			foreach (var logger in _loggers)
				logger.Write(message, eventType, category, eventId);
		}
	}
}

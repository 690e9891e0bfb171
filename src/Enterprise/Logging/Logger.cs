/*
 * Adapts a LogWriter to IDisposableLogger. The string overload builds a LogEntry with priority 1,
 * an empty title, no extended properties and the severity mapped to a TraceEventType. It then
 * follows the same path as a prebuilt entry, which is null-checked and forwarded to the writer.
 */
namespace Enterprise.Logging
{
    using Enterprise.Common;
    using Enterprise.Common.Logging;
    using Microsoft.Practices.EnterpriseLibrary.Logging;

    public sealed class Logger : IDisposableLogger
    {
        public Logger(LogWriter writer)
        {
            _writer = writer.GetNotNull("writer");
        }

        public void Write(LogEntry logEntry)
        {
            _writer.Write(logEntry.GetNotNull("logEntry"));
        }

        public void Write(string message, EventSeverity eventSeverity, string category, int eventId)
        {
            Write(CreateLogEntry(message, eventSeverity, category, eventId));
        }

        /// <summary>
        /// Does nothing, so the LogWriter handed to the constructor stays open and remains the
        /// caller's to dispose.
        /// </summary>
        public void Dispose()
        {
        }

        static LogEntry CreateLogEntry(string message, EventSeverity eventSeverity, string category, int eventId)
        {
            return new LogEntry(message, category, DefaultPriority, eventId, SeverityToTraceEventTypeMapper.Instance.Map(eventSeverity), string.Empty, null);
        }

        const int DefaultPriority = 1;
        readonly LogWriter _writer;
    }
}

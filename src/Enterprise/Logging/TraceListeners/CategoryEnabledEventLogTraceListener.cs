using System;
using System.Diagnostics;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

namespace Enterprise.Logging.TraceListeners
{
    /// <summary>
    /// A listener for writing <see cref="LogEntry"/> messages to an event log. 
    /// </summary>
    public class CategoryEnabledEventLogTraceListener : FormattedTraceListenerBase
    {
        /// <summary>
        /// "." is how EventLog refers to the local machine.
        /// </summary>
        private const string LocalMachineName = ".";

        private readonly ILogger _eventLog;

        /// <summary>
        /// Initialize a new instance of the <see cref="CategoryEnabledEventLogTraceListener"/> class.
        /// </summary>
        /// <param name="source">The source to log in the Windows event log.</param>
        /// <param name="logName">The log to write log messages to.</param>
        /// <param name="formatter">The <see cref="ILogFormatter"/> to use to format the message before writing.</param>
        /// <param name="lookuper">An Category-CategoryCode lookup</param>
        public CategoryEnabledEventLogTraceListener(string source, string logName, ILogFormatter formatter, ICategoryCodeLookup lookuper)
            : base(formatter)
        {
            lookuper.CheckNotNull("lookuper");
            // One EventLog is built per listener. Log name and source must not be null.
            _eventLog = new EventLogLogger(new EventLog(logName.GetNotNull("logName"), LocalMachineName, source.GetNotNull("source")), lookuper);
        }

        /// <summary>
        /// Writes a message without writing either a category name or a timestamp. Not supported by the <see cref="CategoryEnabledEventLogTraceListener"/> class.
        /// </summary>
        /// <param name="message">The message to write.</param>
        public override void Write(string message)
        {
            // Only the single-object TraceData overload is supported. Plain text writes and the
            // other trace overloads throw, so this listener must be fed LogEntry objects through
            // the logging block.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Writes a message followed by a line terminator without writing either a category name or a timestamp. Not supported by the <see cref="CategoryEnabledEventLogTraceListener"/> class.
        /// </summary>
        /// <param name="message">The message to write.</param>
        public override void WriteLine(string message)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Writes trace information, a data object and event information to the listener specific output.
        /// </summary>
        /// <param name="eventCache">Trace event cache object</param>
        /// <param name="source">A name used to identify the output, typically the name of the application that generated the trace event.</param>
        /// <param name="eventType">One of the <see cref="TraceEventType"/> values specifying the type of event that has caused the trace.</param>
        /// <param name="id">A numeric identifier for the event.</param>
        /// <param name="data">The trace data to emit.</param>
        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            // The configured filter is honoured before any conversion, so filtered events are
            // never formatted.
            if (!TraceFilterUtilities.ShouldTrace(Filter, eventCache, source, eventType, id, data))
            {
                return;
            }

            // Data that is not a LogEntry throws NotSupportedException instead of being written.
            LogEntry logEntry = Guard.GetNotNull<LogEntry, NotSupportedException>(data as LogEntry, () => new NotSupportedException("Only writing LogEntry instances is supported"));

            // Only the first category decides the event-log category. An entry with no categories
            // is sent with an empty category, which the lookup then has to resolve.
            string category = logEntry.Categories.FirstOrDefault() ?? string.Empty;

            // Without a formatter, only the bare message is written, with no other entry fields.
            string payload = (Formatter != null) ? Formatter.Format(logEntry) : logEntry.Message;

            // The TraceEventType is mapped back to EventSeverity. Only the five types defined in
            // SeverityToTraceEventTypeMapper have a mapping.
            _eventLog.Write(payload, SeverityToTraceEventTypeMapper.Instance.MapBackward(eventType), category, id);
            // Instrumentation is notified only after the event-log write has returned.
            InstrumentationProvider.FireTraceListenerEntryWrittenEvent();
        }

        /// <summary>
        /// Writes trace information, an array of data objects and event information to the listener specific output. Not supported by the <see cref="CategoryEnabledEventLogTraceListener"/> class.
        /// </summary>
        /// <param name="eventCache">Trace event cache object</param>
        /// <param name="source">A name used to identify the output, typically the name of the application that generated the trace event.</param>
        /// <param name="severity">One of the enumeration values that specifies the event type of the trace data.</param>
        /// <param name="id">A numeric identifier for the event.</param>
        /// <param name="data">The trace data to emit.</param>
        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType severity, int id, params object[] data)
        {
            // Multi-object data has no single LogEntry to write, so it is refused like the other
            // overloads.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Writes trace information, a message, and event information to the listener specific output. Not supported by the <see cref="CategoryEnabledEventLogTraceListener"/> class.
        /// </summary>
        /// <param name="eventCache">Trace event cache object</param>
        /// <param name="source">A name used to identify the output, typically the name of the application that generated the trace event.</param>
        /// <param name="eventType">One of the <see cref="TraceEventType"/> values specifying the type of event that has caused the trace.</param>
        /// <param name="id">A numeric identifier for the event.</param>
        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Writes trace information, a formatted array of objects and event information to the listener specific output. Not supported by the <see cref="CategoryEnabledEventLogTraceListener"/> class.
        /// </summary>
        /// <param name="eventCache">Trace event cache object</param>
        /// <param name="source">A name used to identify the output, typically the name of the application that generated the trace event.</param>
        /// <param name="eventType">One of the <see cref="TraceEventType"/> values specifying the type of event that has caused the trace.</param>
        /// <param name="id">A numeric identifier for the event.</param>
        /// <param name="format">A format string that contains zero or more format items, which correspond to objects in the args array.</param>
        /// <param name="args">An object array containing zero or more objects to format.</param>
        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string format, params object[] args)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Writes trace information, a message, and event information to the listener specific output. Not supported by the <see cref="CategoryEnabledEventLogTraceListener"/> class.
        /// </summary>
        /// <param name="eventCache">Trace event cache object</param>
        /// <param name="source">A name used to identify the output, typically the name of the application that generated the trace event.</param>
        /// <param name="eventType">One of the <see cref="TraceEventType"/> values specifying the type of event that has caused the trace.</param>
        /// <param name="id">A numeric identifier for the event.</param>
        /// <param name="message">The message to write.</param>
        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string message)
        {
            throw new NotSupportedException();
        }
    }
}

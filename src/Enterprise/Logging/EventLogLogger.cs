using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Logging.TraceListeners;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Enterprise.Logging
{
    /// <summary>
    /// A simple adapter class that adapts an <see cref="EventLog"/> class to an <see cref="ILogger"/> interface.
    /// </summary>
    public sealed class EventLogLogger : ILogger
    {
        private readonly EventLog _eventLog;
        private readonly ICategoryCodeLookup _categoryCodesLookuper;

        /// <summary>
        /// Construct a new instance of <see cref="EventLogLogger"/> class.
        /// </summary>
        /// <param name="eventLog">An event log the messages will be written to</param>
        public EventLogLogger(EventLog eventLog, ICategoryCodeLookup categoryCodesLookuper)
        {
            _eventLog = eventLog.GetNotNull("eventLog");
            _categoryCodesLookuper = categoryCodesLookuper.GetNotNull("categoryCodesLookuper");
        }

        /// <summary>
        /// Write the log message.
        /// </summary>
        /// <param name="message">A log message</param>
        /// <param name="eventType">Message severity</param>
        /// <param name="category">A message categories to write</param>
        /// <param name="eventId">Message event is</param>
        public void Write(string message, EventSeverity eventType, string category, int eventId)
        {
            AdvancedGuard.CheckValuesNotNull(new { message, category });

            // GetEntryAssembly returns null in some hosts, such as when called from unmanaged
            // code; falling back to this library's own assembly keeps a file name available.
            var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetAssembly(GetType());
            // Each entry starts with the host file name on its own line, then the message, so
            // entries from different executables sharing one source can be told apart.
            string content = Path.GetFileName(assembly.Location) + Environment.NewLine + message;

            // The category text is turned into the numeric event-log category code by the lookup.
            _eventLog.WriteMessage(content, eventType, _categoryCodesLookuper.GetCategoryCode(category), eventId);
        }
    }
}

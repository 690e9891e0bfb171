// Stand-in for Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry: one message to log, stamped
// (UTC) with the time and thread it was made on.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public class LogEntry
    {
        /// <summary>
        /// Priority starts at 0 in this stub, while the Enterprise Library entry starts it at -1.
        /// </summary>
        public LogEntry()
        {
            Message = string.Empty;
            Categories = new List<string>();
            Severity = TraceEventType.Information;
            Title = string.Empty;
            TimeStamp = DateTime.UtcNow;
#pragma warning disable 618
            Win32ThreadId = AppDomain.GetCurrentThreadId().ToString();
#pragma warning restore 618
        }

        /// <summary>
        /// The extended properties are not kept by this stand-in (every caller passes none).
        /// </summary>
        public LogEntry(string message, string category, int priority, int eventId, TraceEventType severity, string title, IDictionary<string, object> properties)
            : this(message, new List<string> { category }, priority, eventId, severity, title, properties)
        {
        }

        public LogEntry(string message, ICollection<string> categories, int priority, int eventId, TraceEventType severity, string title, IDictionary<string, object> properties)
            : this()
        {
            Message = message;
            Categories = new List<string>(categories);
            Priority = priority;
            EventId = eventId;
            Severity = severity;
            Title = title;
        }

        public string Message { get; set; }

        public ICollection<string> Categories { get; set; }

        public int Priority { get; set; }

        public int EventId { get; set; }

        public TraceEventType Severity { get; set; }

        public string Title { get; set; }

        public DateTime TimeStamp { get; set; }

        public string Win32ThreadId { get; set; }
    }
}

// Stand-in for Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners.FlatFileTraceListener:
// writes each traced entry to its writer as one formatted line.
using System.Diagnostics;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;

namespace Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners
{
    public class FlatFileTraceListener : TextWriterTraceListener
    {
        public FlatFileTraceListener(TextWriter writer)
            : base(writer)
        {
        }

        public ILogFormatter Formatter { get; set; }

        /// <summary>
        /// A LogEntry goes through the formatter when one is set; other data is written as text.
        /// </summary>
        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            if (Filter != null && !Filter.ShouldTrace(eventCache, source, eventType, id, null, null, data, null))
            {
                return;
            }

            var logEntry = data as LogEntry;
            WriteLine(logEntry != null && Formatter != null ? Formatter.Format(logEntry) : data == null ? string.Empty : data.ToString());
        }
    }
}

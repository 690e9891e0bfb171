// Stand-in for Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners.FormattedTraceListenerBase:
// a trace listener with a formatter, telling its instrumentation of each entry it writes.
using System;
using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;

namespace Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners
{
    public abstract class FormattedTraceListenerBase : TraceListener
    {
        protected FormattedTraceListenerBase(ILogFormatter formatter)
        {
            Formatter = formatter;
            InstrumentationProvider = new TraceListenerInstrumentationProvider();
        }

        public ILogFormatter Formatter { get; set; }

        public TraceListenerInstrumentationProvider InstrumentationProvider { get; private set; }
    }

    /// <summary>
    /// Raises TraceListenerEntryWritten for each entry a listener reports written.
    /// </summary>
    public class TraceListenerInstrumentationProvider
    {
        public event EventHandler TraceListenerEntryWritten;

        public void FireTraceListenerEntryWrittenEvent()
        {
            var handler = TraceListenerEntryWritten;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}

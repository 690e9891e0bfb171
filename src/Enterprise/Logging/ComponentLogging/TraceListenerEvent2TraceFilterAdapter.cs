/*
 * Adapts an event-id filter to a System.Diagnostics TraceFilter so that it can be attached to
 * trace listeners.
 */
using System.Diagnostics;
using Enterprise.Common;

namespace Enterprise.Logging.ComponentLogging
{
    /// <summary>
    /// Adapts <see cref="ITraceListenerEventFilter"/> to the <see cref="TraceFilter"/> class.
    /// </summary>
    public class TraceListenerEvent2TraceFilterAdapter : TraceFilter
    {
        private readonly ITraceListenerEventFilter _eventFilter;

        public TraceListenerEvent2TraceFilterAdapter(ITraceListenerEventFilter eventFilter)
        {
            AdvancedGuard.CheckValuesNotNull(eventFilter);
            _eventFilter = eventFilter;
        }

        public override bool ShouldTrace(TraceEventCache cache, string source, TraceEventType eventType, int id, string formatOrMessage, object[] args, object data1, object[] data)
        {
            // Only the event id decides; the source, event type, message and data are ignored, so
            // a severity check must be layered on top, as EventIdAndSeverityFilter does.
            return _eventFilter.Allow(id);
        }
    }
}

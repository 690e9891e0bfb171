/*
 * Puts a severity threshold in front of the event-id filtering done by the base adapter.
 */
using System.Diagnostics;

namespace Enterprise.Logging.ComponentLogging
{
    /// <summary>
    /// The <see cref="TraceFilter"/> implementation which filters based upon
    /// the given event severities.
    /// </summary>
    public sealed class EventIdAndSeverityFilter : TraceListenerEvent2TraceFilterAdapter
    {
        public EventIdAndSeverityFilter(ITraceListenerEventFilter baseEventFilter)
            : base(baseEventFilter)
        {
            // SourceLevels.All lets every event type through until the threshold is narrowed.
            SeverityThreshold = SourceLevels.All;
        }

        public SourceLevels SeverityThreshold { get; set; }

        public override bool ShouldTrace(TraceEventCache cache, string source, TraceEventType eventType, int id, string formatOrMessage, object[] args, object data1, object[] data)
        {
            // The && short-circuits, so the base filter is consulted only for event types the
            // threshold allows.
            return AllowedByThreshold(eventType) && base.ShouldTrace(cache, source, eventType, id, formatOrMessage, args, data1, data);
        }

        private bool AllowedByThreshold(TraceEventType eventType)
        {
            // This is a bitwise test. Warning (4) against SourceLevels.Warning (7) gives 4 & 7 =
            // 4, so the event passes; Information (8) gives 8 & 7 = 0, so it is dropped.
            return (((int)eventType & (int)SeverityThreshold)) != 0;
        }
    }
}

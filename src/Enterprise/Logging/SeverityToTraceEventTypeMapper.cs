using System.Diagnostics;
using Enterprise.Common.Helpers;
using Enterprise.Common.Logging;

namespace Enterprise.Logging
{
    /// <summary>
    /// A static class for mapping <see cref="EventSeverity"/> values to <see cref="TraceEventType"/> values.
    /// </summary>
    public static class SeverityToTraceEventTypeMapper
    {
        /// <summary>
        /// A static constructor runs once, before Instance is first read, so callers always see a
        /// fully defined mapper.
        /// </summary>
        static SeverityToTraceEventTypeMapper()
        {
            // Each EventSeverity maps to the TraceEventType of the same name. The event-log
            // listener maps backward, so a TraceEventType missing here has no severity to map back
            // to.
            Instance = new OneToOneMapper<EventSeverity, TraceEventType>()
                .DefineMapping(EventSeverity.Critical, TraceEventType.Critical)
                .DefineMapping(EventSeverity.Error, TraceEventType.Error)
                .DefineMapping(EventSeverity.Information, TraceEventType.Information)
                .DefineMapping(EventSeverity.Verbose, TraceEventType.Verbose)
                .DefineMapping(EventSeverity.Warning, TraceEventType.Warning);
        }

        /// <summary>
        /// Get a singleton instance of the <see cref="OneToOneMapper&lt;EventSeverity, TraceEventType&gt;"/> to use.
        /// </summary>
        /// <value>Any not-null instance of the <see cref="OneToOneMapper&lt;EventSeverity, TraceEventType&gt;"/> class.</value>
        public static OneToOneMapper<EventSeverity, TraceEventType> Instance { get; private set; }
    }
}

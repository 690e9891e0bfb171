/*
 * Applies an optional TraceFilter to a TraceData call. Without a filter everything passes;
 * otherwise data goes to the filter as the single data object, with message, arguments and data
 * array null.
 */
using System.Diagnostics;

namespace Enterprise.Logging.TraceListeners
{
    static class TraceFilterUtilities
    {
        public static bool ShouldTrace(TraceFilter traceFilter, TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            if (traceFilter != null)
            {
                return traceFilter.ShouldTrace(eventCache, source, eventType, id, null, null, data, null);
            }
            return true;
        }
    }
}

using System.Diagnostics;

namespace Enterprise.Logging.ComponentLogging
{
    /// <summary>
    /// Trace filter implementation which lets every event flow. 
    /// </summary>
    /// <remarks>It is used when trace listeners configuration is absent.</remarks>
    public class NoTraceFilter : TraceFilter
    {
        /// <summary>
        /// Ignores every argument, so this filter never drops an event.
        /// </summary>
        public override bool ShouldTrace(TraceEventCache cache, string source, TraceEventType eventType, int id, string formatOrMessage, object[] args, object data1, object[] data)
        {
            return true;
        }
    }
}

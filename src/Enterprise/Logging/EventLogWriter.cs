/*
 * LogWriter subclass holding a private filter whose Allow returns true for any event id.
 */
namespace Enterprise.Logging
{
    public class EventLogWriter : Microsoft.Practices.EnterpriseLibrary.Logging.LogWriter
    {
        private sealed class AllTraceFilter : Enterprise.Logging.ComponentLogging.ITraceListenerEventFilter
        {
            public bool Allow( int eventId ) => true;
        }
    }
}

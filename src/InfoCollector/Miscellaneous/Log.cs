/*
 * Routes exceptions and messages to System.Diagnostics.Trace: exceptions as errors with their full
 * ToString text, including the stack trace, and strings as information.
 */
using System;
using System.Diagnostics;

namespace InfoCollector.Miscellaneous
{
    public static class Log
    {
        #region methods

        public static void EventLog(Exception exception)
        {
            Trace.TraceError(exception.ToString());
        }

        public static void EventLog(string logString, long generalInformationID, EventLogEntryType logType)
        {
            Trace.TraceInformation(logString);
        }
        #endregion
    }
}

/*
 * Routes component log messages to System.Diagnostics trace output, writing only the message text
 * and not its severity.
 */
using System.Diagnostics;
using Enterprise.Common.Logging;

namespace InfoCollector.Miscellaneous
{
   internal sealed class TraceComponentLogger : IComponentLogger
   {
      #region IComponentLogger Members

      public void Write(EventSeverity severity, string eventMessage)
      {
         Trace.WriteLine(eventMessage);
      }

      #endregion
   }
}

/*
 * Forwards each log call to every logger in the supplied sequence, in order. The sequence is
 * enumerated on each call, and a logger that throws keeps the later ones from writing.
 */
using System.Collections.Generic;

namespace Enterprise.Common.Logging
{
    public class ComponentLoggerAggregator:IComponentLogger
    {
        private readonly IEnumerable<IComponentLogger> _aggregatingLoggers;

        public ComponentLoggerAggregator(IEnumerable<IComponentLogger>aggregatingLoggers)
        {
            _aggregatingLoggers = aggregatingLoggers;
        }

        public void Write(EventSeverity severity, string eventMessage)
        {
            foreach (var logger in _aggregatingLoggers)
            {
                logger.Write(severity, eventMessage);
            }
        }
    }
}

/*
 * Sends each typed or severity-based log call to every logger in the given sequence, in
 * enumeration order.
 */
using System.Collections.Generic;

namespace Enterprise.Common.Logging
{
    public class ComponentLoggerAggregator<T> : IComponentLogger<T> where T:struct
    {
        private readonly IEnumerable<IComponentLogger<T>> _aggregatingLoggers;

        public ComponentLoggerAggregator(IEnumerable<IComponentLogger<T>>aggregatingLoggers)
        {
            _aggregatingLoggers = aggregatingLoggers;
        }

        public void Write( string eventMessage, T eventType)
        {
            // The sequence is enumerated again on each call, so a lazy sequence is re-evaluated.
            // An exception from one logger stops the remaining loggers from receiving the message.
            foreach (var logger in _aggregatingLoggers)
            {
                logger.Write(eventMessage, eventType);
            }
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

/*
 * Adapts an untyped logger to the typed logger interface: the supplied function maps a typed event
 * to a severity, and the event name is put in front of the message.
 */
using System;

namespace Enterprise.Common.Logging
{

    public class ComponentLoggerUntypedWrapper<T> : IComponentIdAwareComponentLogger<T>
        where T: struct
    {
        private readonly IComponentLogger _wrappedLogger;
        private readonly Func<T, EventSeverity> _getEventSeverity;

        public ComponentLoggerUntypedWrapper(IComponentLogger wrappedLogger, Func<T, EventSeverity> getEventSeverity)
        {
            AdvancedGuard.CheckValuesNotNull(wrappedLogger, getEventSeverity);
            _wrappedLogger = wrappedLogger;
            _getEventSeverity = getEventSeverity;
            ComponentId = string.Empty;
        }

        public string ComponentId { get; set; }

        public void Write(string eventMessage, T eventType)
        {
            // Example: event type Started with message "ok" is written as "Started: ok" at the
            // severity returned for Started.
            _wrappedLogger.Write(_getEventSeverity(eventType), string.Format("{0}: {1}", eventType, eventMessage));
        }

        public void Write(EventSeverity severity, string eventMessage)
        {
            _wrappedLogger.Write(severity, eventMessage);
        }
    }
}

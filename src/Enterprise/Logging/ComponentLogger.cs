/*
 * Forwards severity-tagged messages to an ILogger together with the component id and an event id
 * derived from the severity. At construction, the resolver provider supplies a
 * severity-to-event-id function for this component, and each Write calls it with the message's
 * severity. The generic subclass reuses Logger and ComponentId to write with its own resolvers.
 */
using System;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Logging.ComponentLogging;

namespace Enterprise.Logging
{
    /// <summary>
    /// The component logger which translates its API-calls to logger calls.
    /// </summary>
    public class ComponentLogger : IComponentIdAwareComponentLogger
    {
        private readonly ILogger _logger;
        private readonly Func<EventSeverity, int> _eventIdResolver;

        public ComponentLogger(ILogger logger, IEventIdResolverProvider eventIdResolverProvider, string componentId)
        {
            AdvancedGuard.CheckValuesNotNull(logger, eventIdResolverProvider, componentId);

            _logger = logger;
            ComponentId = componentId;
            // The type argument is EventSeverity, so event ids here depend only on severity: two
            // Warning writes get the same id.
            _eventIdResolver = eventIdResolverProvider.GetEventIdResolver<EventSeverity>(componentId).CheckNotNullContract("eventIdResolverProvider.GetEventIdResolver returned null").MemoizeConcurrent();
        }

        #region IComponentLogger Members

        public string ComponentId
        {
            get; 
            private set;
        }

        public void Write(EventSeverity severity, string eventMessage)
        {
            _logger.Write(eventMessage, severity, ComponentId, _eventIdResolver(severity));
        }
        #endregion

        protected ILogger Logger
        {
            get { return _logger; }
        }
    }
}

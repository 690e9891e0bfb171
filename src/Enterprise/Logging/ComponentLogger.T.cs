/*
 * Adds writes keyed by an event enum value T to the base component logger. At construction, the
 * resolver provider returns two functions for this component: one maps a T value to an event id,
 * the other maps it to a severity. Write passes both results, together with the message and the
 * component id, to the logger exposed by the base class.
 */
using System;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Logging.ComponentLogging;

namespace Enterprise.Logging
{
    /// <summary>
    /// The parameterized component logger which translates its API-calls to logger calls.
    /// </summary>
    /// <typeparam name="T">Enum indicating type of the events which the logger component understands.</typeparam>
    public sealed class ComponentLogger<T> : ComponentLogger, IComponentIdAwareComponentLogger<T>
        where T : struct
    {
        private readonly Func<T, int> _eventIdResolver;
        private readonly Func<T, EventSeverity> _eventSeverityResolver;

        public ComponentLogger(ILogger logger, IEventIdResolverProvider eventIdResolverProvider, string componentId)
            : base(logger, eventIdResolverProvider, componentId)
        {
            // Both resolvers are fetched and checked for null once, at construction, rather than
            // on each Write.
            _eventIdResolver = eventIdResolverProvider.GetEventIdResolver<T>(componentId).CheckNotNullContract("eventIdResolverProvider.GetEventIdResolver<T>(componentId) returned null value").MemoizeConcurrent();
            _eventSeverityResolver = eventIdResolverProvider.GetEventSeverityResolver<T>(componentId).CheckNotNullContract("eventIdResolverProvider.GetEventSeverityResolver<T>(componentId) returned null value").MemoizeConcurrent();
        }

        #region IComponentLogger Members

        public void Write(string eventMessage, T eventType)
        {
            // The enum member's name from eventType.ToString() is the fallback handed to
            // IfNullOrEmpty. The severity and the event id both come from the resolvers built in
            // the constructor.
            Logger.Write(eventMessage.IfNullOrEmpty(eventType.ToString()), _eventSeverityResolver(eventType), ComponentId, _eventIdResolver(eventType));
        }

        #endregion
    }
}

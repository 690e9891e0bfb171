/*
 * Holds one component's event settings and turns them into delegates that map a value of an enum
 * type to its configured event id or severity. For each requested type,
 * CreateEventPropertyResolver builds a lookup table from the matching entries, and the delegate is
 * stored per Type in a memoizer as object and cast back by the getter.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Logging;

namespace Enterprise.Logging.ComponentLogging {
    public sealed class SubsystemEventRegistry {
        private readonly ConcurrentMemoizer<Type, object> _eventSeverityResolverCache = new ConcurrentMemoizer<Type, object>();
        private readonly ConcurrentMemoizer<Type, object> _eventIdResolverCache = new ConcurrentMemoizer<Type, object>();

        public SubsystemEventRegistry() {
            Events = new Collection<LogEventSettings>();
        }

        public SubsystemEventRegistry(IEnumerable<LogEventSettings> eventSettings) {
            Events = new List<LogEventSettings>(eventSettings.GetNotNull("eventSettings"));
        }

        public ICollection<LogEventSettings> Events { get; private set; }

        internal Func<T, int> GetEventIdResolver<T>() where T : struct {
            return (Func<T, int>)_eventIdResolverCache.GetValue(typeof(T), CreateEventIdResolver<T>);
        }

        internal Func<T, EventSeverity> GetEventSeverityResolver<T>() {
            return (Func<T, EventSeverity>)_eventSeverityResolverCache.GetValue(typeof(T), CreateEventSeverityResolver<T>);
        }

        private Func<T, int> CreateEventIdResolver<T>() {
            return CreateEventPropertyResolver<T, int>(eventSettings => eventSettings.EventId);
        }

        private Func<T, EventSeverity> CreateEventSeverityResolver<T>() {
            return CreateEventPropertyResolver<T, EventSeverity>(eventSettings => eventSettings.EventSeverity);
        }

        /// <summary>
        /// Keeps only entries whose SourceEventCodeType equals typeof(T).AssemblyQualifiedName
        /// exactly and parses SourceEventCode as a member name of T; Enum.Parse throws on unknown
        /// names and ToDictionary throws when two entries parse to the same value. The delegate
        /// throws KeyNotFoundException for unmapped values; e.g. entry "Start" with EventId 100
        /// gives resolver(Start) == 100.
        /// </summary>
        private Func<T, TResult> CreateEventPropertyResolver<T, TResult>(Func<LogEventSettings, TResult> resultRetriever) {
            var type = typeof(T);
            var dictionary = Events
                            .Where(entry => type.AssemblyQualifiedName == entry.SourceEventCodeType)
                            .ToDictionary(entry => (T)Enum.Parse(type, entry.SourceEventCode), resultRetriever);

            return eventCode => dictionary[eventCode];
        }
    }
}

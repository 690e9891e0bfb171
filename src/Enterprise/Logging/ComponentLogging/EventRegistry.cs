/*
 * Maps component ids to their subsystem event registries and answers three lookups: enum-to-id and
 * enum-to-severity resolvers for a component, per-listener event filters, and grouping info for an
 * event id. Resolver requests are checked against the component map and then handed to that
 * component's SubsystemEventRegistry. Filters from GetEventFilter call back into AllowEvent, which
 * tests an event id against the set of ids enabled for the listener. That set is built by
 * GetEnabledEventIds and obtained through a memoizer keyed by listener id, and grouping lookups go
 * through a second memoizer keyed by event id.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Logging;

namespace Enterprise.Logging.ComponentLogging {
    public sealed class EventRegistry : IEventIdResolverProvider, IEventFilterSource, IGroupingInfoProvider {
        private readonly ConcurrentMemoizer<string, HashSet<int>> _getEnabledEventIdsMemoizer = new ConcurrentMemoizer<string, HashSet<int>>();
        private readonly ConcurrentMemoizer<int, GroupingInfo> _getGroupingInfoMemoizer = new ConcurrentMemoizer<int, GroupingInfo>();

        public EventRegistry() {
            SubsystemRegistry = new Dictionary<string, SubsystemEventRegistry>();
        }

        /// <summary>
        /// Chains to the parameterless constructor, then replaces its empty map with a copy of the
        /// argument, so later changes to the caller's dictionary do not reach the registry.
        /// </summary>
        public EventRegistry(IDictionary<string, SubsystemEventRegistry> subsystemRegistry)
            : this() {
            SubsystemRegistry = new Dictionary<string, SubsystemEventRegistry>(subsystemRegistry.GetNotNull("subsystemRegistry"));
        }

        public IDictionary<string, SubsystemEventRegistry> SubsystemRegistry { get; private set; }

        public ReadOnlyCollection<string> GetComponentIds() {
            return SubsystemRegistry.Keys.ToReadOnlyCollection();
        }

        /// <summary>
        /// Throws InvalidOperationException when componentId is not a key of SubsystemRegistry.
        /// </summary>
        public Func<T, int> GetEventIdResolver<T>(string componentId) where T : struct {
            Guard.CheckNotNull(componentId, "componentId");

            CheckRegistryHasComponent(componentId);

            return SubsystemRegistry[componentId].GetEventIdResolver<T>();
        }

        public Func<T, EventSeverity> GetEventSeverityResolver<T>(string componentId) where T : struct {
            Guard.CheckNotNull(componentId, "componentId");

            CheckRegistryHasComponent(componentId);

            return SubsystemRegistry[componentId].GetEventSeverityResolver<T>();
        }

        /// <summary>
        /// Each call makes a new filter, but filters for the same listener all query AllowEvent
        /// with the same memoizer key.
        /// </summary>
        public ITraceListenerEventFilter GetEventFilter(string listenerId) {
            return new EventFilter(listenerId.GetNotNull("listenerId"), this);
        }

        public GroupingInfo GetGroupingInfoForEventId(int eventId) {
            return _getGroupingInfoMemoizer.GetValue(eventId, GetGroupingInfoForEventIdWorker);
        }

        /// <summary>
        /// Takes the grouping info of the first event, across all subsystems, whose EventId
        /// matches; First throws InvalidOperationException when no event has that id.
        /// </summary>
        private GroupingInfo GetGroupingInfoForEventIdWorker(int eventId) {
            var groupingInfo = (from subsystemEventRegistry in SubsystemRegistry.Values
                                from eventSettings in subsystemEventRegistry.Events
                                where eventSettings.EventId == eventId
                                select eventSettings.GroupingInfo).First();

            groupingInfo.CheckForCorrectness();

            return groupingInfo;
        }

        private void CheckRegistryHasComponent(string componentId) {
            if (!SubsystemRegistry.ContainsKey(componentId)) {
                throw new InvalidOperationException(string.Format("event registry doesn't contain entry for {0} component", componentId));
            }
        }

        private bool AllowEvent(string listenerId, int eventId) {
            return _getEnabledEventIdsMemoizer.GetValue(listenerId, GetEnabledEventIds).Contains(eventId);
        }

        /// <summary>
        /// Example: events 5 and 7 list listener "file", so the set is {5, 7} and Allow(6) is
        /// false; duplicate ids collapse, and an unknown listener gets an empty set that blocks
        /// every event.
        /// </summary>
        private HashSet<int> GetEnabledEventIds(string listenerId) {
            var events = from subsystemMapping in SubsystemRegistry
                         from eventEntry in subsystemMapping.Value.Events
                         where eventEntry.EnabledEventListeners.Contains(listenerId)
                         select eventEntry;

            return new HashSet<int>(events.Select(entry => entry.EventId).ToList());
        }

        private sealed class EventFilter : ITraceListenerEventFilter {
            private readonly string _listenerId;
            private readonly EventRegistry _parent;

            public EventFilter(string listenerId, EventRegistry parent) {
                _parent = parent;
                _listenerId = listenerId;
            }

            public bool Allow(int eventId) {
                return _parent.AllowEvent(_listenerId, eventId);
            }
        }
    }
}

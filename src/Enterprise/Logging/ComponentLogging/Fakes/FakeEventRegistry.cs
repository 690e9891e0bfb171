/*
 * Returns fixed answers that ignore component ids and event ids. Each event-id resolver maps any
 * value to event id 1, and each severity resolver maps any value to Information. Grouping is
 * enabled with a 5-minute period for every event id. A listener's events pass only if its id was
 * in AllowedTraceListeners when GetEventFilter was called.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Enterprise.Common;
using Enterprise.Common.Logging;

namespace Enterprise.Logging.ComponentLogging.Fakes
{
    public sealed class FakeEventRegistry : IEventIdResolverProvider, IEventFilterSource, IGroupingInfoProvider
    {
        private const int EventCodeSpecifiedEventId = 1;

        public FakeEventRegistry()
        {
            // The collection starts empty, so every filter blocks its listener until listener ids
            // are added.
            AllowedTraceListeners = new Collection<string>();
        }

        #region IEventRegistry Members

        public ICollection<string> AllowedTraceListeners
        {
            get; 
            private set;
        }

        public ReadOnlyCollection<string> GetComponentIds()
        {
            return new ReadOnlyCollection<string>(
                new[]
                    {
                        "no-components-please-compile-LoggerEvents.xml"
                    });
        }
        #endregion

        #region IEventIdResolver Members

        Func<T, int> IEventIdResolverProvider.GetEventIdResolver<T>(string componentId)
        {
            return (_) => EventCodeSpecifiedEventId;
        }

        public Func<T, EventSeverity> GetEventSeverityResolver<T>(string componentId) where T : struct
        {
            return _ => EventSeverity.Information;
        }

        private sealed class FakeEventFilter : ITraceListenerEventFilter
        {
            /// <summary>
            /// The getter is private, so only Allow reads the flag, and it returns the same answer
            /// for every event id.
            /// </summary>
            public bool AllowEvents { private get; set; }

            #region ITraceListenerEventFilter Members
            public bool Allow(int eventId)
            {
                return AllowEvents;
            }
            #endregion
        }

        public ITraceListenerEventFilter GetEventFilter(string listenerId)
        {
            Guard.CheckNotEmpty(listenerId, "listenerId");
            // Membership is checked once, when the filter is created; adding the listener id
            // afterwards does not change a filter already handed out.
            return new FakeEventFilter { AllowEvents = AllowedTraceListeners.Contains(listenerId) };
        }
        #endregion

        #region IGroupingInfoProvider Members

        public GroupingInfo GetGroupingInfoForEventId(int eventId)
        {
            // A new object is returned on each call, so a caller that modifies it does not affect
            // later calls. Enabled with 5 minutes passes GroupingInfo.CheckForCorrectness.
            return new GroupingInfo() { GroupPeriodInMinutes = 5, IsGroupingEnabled = true };
        }
        #endregion
    }
}

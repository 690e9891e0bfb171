/*
 * Combines log entries that share an event id into a single entry. CreateEntriesGrouper builds a
 * dispatching grouper keyed by each entry's EventId, using the base class's grouper factory bound
 * to the supplied entry processor. Because the key already is the event id, GetEventId returns it
 * unchanged. AggregateEntries takes one group's entries and builds a header from a localized
 * format string. The header gives the count and the earliest and latest timestamps in local time,
 * and each entry follows, formatted on its own line. Categories, priority, event id, severity and
 * title are copied from the group's first entry.
 */
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Localizing;
using Enterprise.Common.Threading;
using Enterprise.Logging.ComponentLogging;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;

namespace Enterprise.Logging.Aggregation
{
    /// <summary>
    /// Groups log entries by event ids.
    /// </summary>
    public class AggregatingTextEntriesGrouperFactory : TimePeriodLoggerEntriesGrouperBase<int>
    {
        private readonly ILogFormatter _logFormatter;
        private readonly IResourceProvider _resourceProvider;

        public AggregatingTextEntriesGrouperFactory(IDelayedJobExecuter jobExecuter, IGroupingInfoProvider groupingInfoProvider, ILogFormatter formatter, ICurrentTimeProvider currentTimeProvider, FirstElementAggregationHandling firstElementAggregationHandling, IResourceProvider resourceProvider)
            : base(jobExecuter, firstElementAggregationHandling, groupingInfoProvider, currentTimeProvider)
        {
            AdvancedGuard.CheckValuesNotNull(formatter, resourceProvider);
            _logFormatter = formatter;
            _resourceProvider = resourceProvider;
        }

        public override IEntriesGrouper<LogEntry> CreateEntriesGrouper(System.Action<LogEntry> entryProcessor)
        {
            // Closure over entryProcessor.
            var grouperFactory = GetGrouperFactory(entryProcessor);
            // The key selector routes entries by event id: entries with ids 5 and 7 end up in
            // separate groupers, and key 5 maps back to event id 5 through GetEventId.
            return new DispatchingOverFiniteKeysetEntriesGrouper<LogEntry, int>(grouperFactory, entry => entry.EventId);
        }

        protected override int GetEventId(int key)
        {
            return key;
        }

        /// <summary>
        /// Combines the entries into a single entry headed by the number of events and the interval in which they occurred.
        /// </summary>
        protected override LogEntry AggregateEntries(System.Collections.Generic.IEnumerable<LogEntry> entries)
        {
            // The format string receives the count, then the earliest and the latest timestamp.
            // Min and Max throw InvalidOperationException on an empty sequence, so every group
            // passed in must hold at least one entry.
            string part1 = string.Format(_resourceProvider.GetString_Logging_NumberOfEventsOccured(),
                                         entries.Count(),
                                         GetDateTimeStringForInterval(entries.Min(entry => entry.TimeStamp)),
                                         GetDateTimeStringForInterval(entries.Max(entry => entry.TimeStamp.ToLocalTime())))
                           + System.Environment.NewLine;

            // Only this entry supplies the header fields of the result; the other entries
            // contribute nothing but their formatted text.
            var firstLogEntry = entries.First();

            // Aggregate without a seed joins the texts with newlines, so "A", "B", "C" becomes
            // "A\nB\nC". A single entry yields its formatted text unchanged.
            var events = entries.Select(entry => _logFormatter.Format(entry)).Aggregate((aggregate, item) => aggregate + System.Environment.NewLine + item);

            return new LogEntry(part1 + events, firstLogEntry.Categories, firstLogEntry.Priority, firstLogEntry.EventId, firstLogEntry.Severity, firstLogEntry.Title, null);
        }

        #region Helper method

        /// <summary>
        /// ToString() without arguments uses the current culture's default date and time format.
        /// </summary>
        private static string GetDateTimeStringForInterval(System.DateTime dateTime)
        {
            var localTime = dateTime.ToLocalTime();
            return localTime.ToString();
        }

        #endregion
    }
}

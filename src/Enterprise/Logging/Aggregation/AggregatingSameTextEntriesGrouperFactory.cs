/*
 * Groups log entries that share an event id and message text, and folds each group into one entry.
 * CreateEntriesGrouper gives a dispatcher one GroupingKey per entry. The dispatcher builds a
 * grouper per key through the base class's factory and drops a grouper after it has gone unused
 * for the obsolescence period. When a group of several entries is flushed, AggregateEntries puts a
 * localized line with the count and time span in front of the first entry's formatted text.
 */
using System;
using System.Linq;

using Enterprise.Common;
using Enterprise.Common.Localizing;
using Enterprise.Common.Threading;
using Enterprise.Logging.ComponentLogging;

using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;

namespace Enterprise.Logging.Aggregation
{
  public class AggregatingSameTextEntriesGrouperFactory : TimePeriodLoggerEntriesGrouperBase<AggregatingSameTextEntriesGrouperFactory.GroupingKey>
  {
    private readonly ILogFormatter _logFormatter;
    private readonly TimeSpan _grouperObsolencePeriod;
    private readonly IResourceProvider _resourceProvider;

    public AggregatingSameTextEntriesGrouperFactory(IDelayedJobExecuter jobExecuter, IGroupingInfoProvider groupingInfoProvider, ILogFormatter formatter, ICurrentTimeProvider currentTimeProvider, TimeSpan grouperObsolencePeriod, FirstElementAggregationHandling firstElementAggregationHandling, IResourceProvider resourceProvider)
      : base(jobExecuter, firstElementAggregationHandling, groupingInfoProvider, currentTimeProvider)
    {
      AdvancedGuard.CheckValuesNotNull(new { formatter, currentTimeProvider, resourceProvider });

      _logFormatter = formatter;
      _grouperObsolencePeriod = grouperObsolencePeriod;
      _resourceProvider = resourceProvider;
    }

    /// <summary>
    /// Equality needs both the event id and the exact message text to match, so the same text under
    /// a different event id forms a separate group.
    /// </summary>
    public sealed class GroupingKey
    {
      public GroupingKey(LogEntry logEntry)
      {
        // Message is required because equality and GetHashCode both use it, and calling
        // GetHashCode on a null message would throw.
        Guard.CheckNotNull(logEntry.Message, () => new ArgumentException("logEntry.Message must be set"));

        EventId = logEntry.EventId;
        Message = logEntry.Message;
      }

      public int EventId { get; private set; }
      public string Message { get; private set; }

      public override bool Equals(object obj)
      {
        var other = obj as GroupingKey;
        if (other == null)
        {
          return false;
        }

        return other.EventId == EventId && other.Message == Message;
      }

      public override int GetHashCode()
      {
        // Combines the event id and the message hash with XOR, so keys that are equal under Equals
        // always hash alike.
        return EventId ^ Message.GetHashCode();
      }
    }

    public override IEntriesGrouper<LogEntry> CreateEntriesGrouper(Action<LogEntry> entryProcessor)
    {
      return new DispatchingOverInfiniteKeysetEntriesGrouper<GroupingKey, LogEntry>(GetGrouperFactory(entryProcessor), entry => new GroupingKey(Guard.GetNotNull(entry, "entry")),
                                                                                     CurrentTimeProvider, _grouperObsolencePeriod);
    }

    protected override int GetEventId(GroupingKey key)
    {
      return key.EventId;
    }

    protected override LogEntry AggregateEntries(System.Collections.Generic.IEnumerable<LogEntry> entries)
    {
      // The localized format gets the count, the earliest time stamp and the latest time stamp,
      // both in local time. For a group of three entries, the first placeholder receives 3.
      string message = String.Format(EnterpriseResourcesStringsResourceProviderHelper.GetString_Logging_NumberOfEventsOccured(_resourceProvider), entries.Count(),
                                     GetDateTimeStringForInterval(entries.Min(entry => entry.TimeStamp)),
                                     GetDateTimeStringForInterval(entries.Max(entry => entry.TimeStamp.ToLocalTime()))) + Environment.NewLine;

      var firstEntry = entries.First();
      // Categories, priority, event id, severity and title are copied from the first entry. The
      // other entries add only their count and time stamps to the text.
      return new LogEntry(message + _logFormatter.Format(firstEntry), firstEntry.Categories, firstEntry.Priority, firstEntry.EventId, firstEntry.Severity, firstEntry.Title, null);
    }

    private static string GetDateTimeStringForInterval(DateTime dateTime)
    {
      DateTime localDateTime = dateTime.ToLocalTime();
      return localDateTime.ToString();
    }
  }
}

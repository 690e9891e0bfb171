/*
 * Base for grouper factories over log entries that decides, per key, whether entries are grouped
 * and how a group is flushed. Subclasses supply the grouper, the event id of a key and the merging
 * of several entries. GetGrouperFactory uses the grouping settings for the key's event id to
 * choose either a TrivialEntriesGrouper over the entry processor or an EntriesGrouper over
 * time-period aggregators. When a period ends, the collected entries go through ProcessEntriesSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Enterprise.Common;
using Enterprise.Common.Threading;
using Enterprise.Logging.ComponentLogging;

using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Enterprise.Logging.Aggregation
{
  public abstract class TimePeriodLoggerEntriesGrouperBase<TKey> : IEntriesGrouperFactory<LogEntry>
  {
    private readonly IDelayedJobExecuter _delayedJobExecuter;

    private readonly FirstElementAggregationHandling _firstElementHandling;
    private readonly IGroupingInfoProvider _groupingInfoProvider;
    private readonly ICurrentTimeProvider _currentTimeProvider;

    public abstract IEntriesGrouper<LogEntry> CreateEntriesGrouper(Action<LogEntry> entryProcessor);
    protected abstract int GetEventId(TKey key);
    protected abstract LogEntry AggregateEntries(IEnumerable<LogEntry> entries);

    protected TimePeriodLoggerEntriesGrouperBase(IDelayedJobExecuter delayedJobExecuter, FirstElementAggregationHandling firstElementHandling, IGroupingInfoProvider groupingInfoProvider, ICurrentTimeProvider currentTimeProvider)
    {
      AdvancedGuard.CheckValuesNotNull(new { delayedJobExecuter, groupingInfoProvider, currentTimeProvider });
      
      _delayedJobExecuter = delayedJobExecuter;
      _firstElementHandling = firstElementHandling;
      _groupingInfoProvider = groupingInfoProvider;
      _currentTimeProvider = currentTimeProvider;
    }

    protected ICurrentTimeProvider CurrentTimeProvider
    {
      get { return _currentTimeProvider; }
    }

    protected Func<TKey, IEntriesGrouper<LogEntry>> GetGrouperFactory(Action<LogEntry> entryProcessor)
    {
      return key =>
               {
                 // IsGroupingEnabled is read only when the grouper for a key is created, so a
                 // later change affects only groupers created afterwards.
                 return _groupingInfoProvider.GetGroupingInfoForEventId(GetEventId(key)).IsGroupingEnabled ? CreatePrimitiveEntriesGrouper(key, entryProcessor) : new TrivialEntriesGrouper<LogEntry>(entryProcessor);
               };
    }

    /// <summary>
    /// Copies the first entry's properties and leaves the message empty. The entries must hold at
    /// least one item, since First throws on an empty sequence.
    /// </summary>
    protected LogEntry CreateAggregatedEntryProperties(IEnumerable<LogEntry> entries)
    {
      return new LogEntry(String.Empty, entries.First().Categories, entries.First().Priority, entries.First().EventId, entries.First().Severity, entries.First().Title, null);
    }

    private void ProcessEntriesSet(IEnumerable<LogEntry> entries, Action<LogEntry> entryProcessor)
    {
      // An empty period produces no output. Exactly one entry is passed on unchanged, and two or
      // more are merged by AggregateEntries.
      if (entries.Count() == 0)
      {
        return;
      }

      entryProcessor(entries.Count() != 1 ? AggregateEntries(entries) : entries.First());
    }

    private IEntriesGrouper<LogEntry> CreatePrimitiveEntriesGrouper(TKey key, Action<LogEntry> entryProcessor)
    {
      return new EntriesGrouper<LogEntry>(CreateAggregator(key, entryProcessor));
    }

    private Func<IAggregator<LogEntry>> CreateAggregator(TKey key, Action<LogEntry> entryProcessor)
    {
      // Each call of this factory makes a new aggregator and reads the period for the key's event
      // id at that moment. A setting of 5 minutes becomes TimeSpan.FromMinutes(5).
      var aggregatorFactory = new Func<IAggregator<LogEntry>>(() => new TimePeriodAggregator<LogEntry>(_delayedJobExecuter, entries =>
                                                                                                                                   {
                                                                                                                                     ProcessEntriesSet(entries, entryProcessor);
                                                                                                                                   }, TimeSpan.FromMinutes(_groupingInfoProvider.GetGroupingInfoForEventId(GetEventId(key)).GroupPeriodInMinutes)));

      switch (_firstElementHandling)
      {
        case FirstElementAggregationHandling.HandleSeparetely:
          // The method group is returned, so every aggregator later created for this key shares
          // one FirstEntrySpecial factory and its state.
          return new FirstEntrySpecialTimePeriodAggregatorFactory<LogEntry>(TimeSpan.FromMinutes(_groupingInfoProvider.GetGroupingInfoForEventId(GetEventId(key)).GroupPeriodInMinutes), entryProcessor, _currentTimeProvider, aggregatorFactory).CreateAggregator;
        case FirstElementAggregationHandling.TreatAsOthers:
          return aggregatorFactory;
        default:
          throw new InvalidEnumValueException(_firstElementHandling);
      }
    }
  }
}

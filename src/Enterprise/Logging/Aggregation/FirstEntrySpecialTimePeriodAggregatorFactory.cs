/*
 * Builds aggregators that, after a quiet spell, wrap the entry callback in a TrivialAggregator,
 * and that switch to time-period aggregation when entries come close together. The factory keeps a
 * shared state, starting as FirstEntry, which decides what each new aggregator wraps: the
 * TrivialAggregator or one from the supplied time-period factory. Each wrapper records when its
 * first entry arrived and counts its entries. When the wrapped aggregator rejects an entry, the
 * wrapper sets the factory state before forwarding the rejection, so the next aggregator created
 * follows that decision.
 */
using System;
using System.Threading;

using Enterprise.Common;
using Enterprise.Common.Threading;

namespace Enterprise.Logging.Aggregation
{
  public sealed class FirstEntrySpecialTimePeriodAggregatorFactory<T>
  {
    private enum AggregationState
    {
      FirstEntry,
      AggregationOverTime
    }

    /// <summary>
    /// Starts as FirstEntry by default. The wrappers' rejection callbacks write it, and
    /// CreateAggregator reads it without a lock.
    /// </summary>
    private AggregationState _aggregationState;

    private readonly TimeSpan _timePeriod;
    private readonly Action<T> _processEntry;
    
    private readonly ICurrentTimeProvider _currentTimeProvider;
    private readonly Func<IAggregator<T>> _createTimePeriodBasedAggregator;

    public FirstEntrySpecialTimePeriodAggregatorFactory(TimeSpan timePeriod, Action<T> processEntry, ICurrentTimeProvider timeProvider, Func<IAggregator<T>> createTimePeriodBasedAggregator)
    {
      AdvancedGuard.CheckValuesNotNull(new { processEntry, createTimePeriodBasedAggregator, timeProvider });

      _timePeriod = timePeriod;
      _currentTimeProvider = timeProvider;
      _createTimePeriodBasedAggregator = createTimePeriodBasedAggregator;
      _processEntry = processEntry;
    }

    public IAggregator<T> CreateAggregator()
    {
      switch (_aggregationState)
      {
        case AggregationState.FirstEntry:
          return new AggregatingOverTimeIfNeeded(new TrivialAggregator<T>(_processEntry), state => _aggregationState = state, _timePeriod, _currentTimeProvider);
        case AggregationState.AggregationOverTime:
          return new AggregatingOverTimeIfNeeded(_createTimePeriodBasedAggregator(), state => _aggregationState = state, _timePeriod, _currentTimeProvider);
        default:
          throw new InvalidEnumValueException(_aggregationState);
      }
    }

    private sealed class AggregatingOverTimeIfNeeded : IAggregator<T>
    {
      private DateTime _firstEntryAddedTime;
      private readonly TimeSpan _aggregationPeriod;
      private readonly Action<AggregationState> _setAggregationState;

      private readonly IAggregator<T> _wrappedAggregator;
      private readonly ICurrentTimeProvider _currentTimeProvider;

      private int _itemsAdded;
      private readonly OnceDoer _recordFirstTimeOnceDoer = new OnceDoer();

      public AggregatingOverTimeIfNeeded(IAggregator<T> wrappedAggregator, Action<AggregationState> setAggregationState, TimeSpan aggregationPeriod, ICurrentTimeProvider currentTimeProvider)
      {
        _wrappedAggregator = wrappedAggregator;
        _currentTimeProvider = currentTimeProvider;
        _aggregationPeriod = aggregationPeriod;
        _setAggregationState = setAggregationState;
      }

      public void TryAdd(T item, Action<T> addAtemptFailedAction)
      {
        AdvancedGuard.CheckValuesNotNull(new { addAtemptFailedAction });

        // The counter rises on every add and falls only on a rejection, so at a rejection it shows
        // how many other entries are still counted.
        Interlocked.Increment(ref _itemsAdded);
        // Only the first call records the time, which marks the start of the interval checked at
        // rejection.
        _recordFirstTimeOnceDoer.DoOnce(() => _firstEntryAddedTime = _currentTimeProvider.GetCurrentUtcTime());

        _wrappedAggregator.TryAdd(item, entry =>
                                          {
                                            int itemsAdded = Interlocked.Decrement(ref _itemsAdded);
                                            // Aggregation continues if other entries are still
                                            // counted or if the rejection comes within one period
                                            // of the first entry. Example: with a 5 minute period
                                            // and a single entry, the counter drops to 0. A
                                            // rejection 2 minutes after that entry gives
                                            // AggregationOverTime, and one after 6 minutes gives
                                            // FirstEntry.
                                            bool needNewIntervalAggregator = itemsAdded > 1 || _currentTimeProvider.GetCurrentUtcTime() - _firstEntryAddedTime < _aggregationPeriod;
                                            _setAggregationState(needNewIntervalAggregator ? AggregationState.AggregationOverTime : AggregationState.FirstEntry);
                                            addAtemptFailedAction(entry);
                                          });
      }

      public void Dispose()
      {
        _wrappedAggregator.Dispose();
      }
    }
  }
}

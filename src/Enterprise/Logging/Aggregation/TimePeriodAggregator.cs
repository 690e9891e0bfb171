using System;
using System.Collections.Generic;
using Enterprise.Common;
using Enterprise.Common.Threading;

namespace Enterprise.Logging.Aggregation
{
    /// <summary>
    /// A wrapper around <see cref="ConcurrentAggregate{T}"/>
    /// which adds flush by time period.
    /// </summary>
    /// <typeparam name="T">The type of items being aggregated.</typeparam>
    public class TimePeriodAggregator<T> : IAggregator<T>, IDisposable
    {
        private readonly ICancelableDelayedJob _delayedJob;
        private readonly Action<IEnumerable<T>> _aggregatedAction;

        private readonly ConcurrentAggregate<T> _aggregatedEntries = new ConcurrentAggregate<T>();
        private readonly OnceDoer _onceDoer = new OnceDoer();
        private bool _disposed;

        /// <summary>
        /// Initializes a new instance of the <see cref="TimePeriodAggregator{T}"/> class.
        /// </summary>
        /// <param name="delayedJobExecuter">The delayed job executer.</param>
        /// <param name="aggregatedAction">An action which gets executed either when criteria of <see cref="ConcurrentAggregate{T}"/> is met
        /// or <paramref name="timePeriod"/> is reached.</param>
        /// <param name="timePeriod">The time period.</param>
        public TimePeriodAggregator(IDelayedJobExecuter delayedJobExecuter, Action<IEnumerable<T>> aggregatedAction, TimeSpan timePeriod)
        {
            _aggregatedAction = Guard.GetNotNull(aggregatedAction, "aggregatedAction");
            
            // When the job completes it calls '_onceDoer.DoOnce(...)', which prevents it from working
            // subsequently further.
            _delayedJob = delayedJobExecuter.AddDelayedJob(timePeriod, PostponedWorker);
        }

        /// <summary>
        /// Throws after Dispose. Items the aggregate rejects are handed to the failure callback.
        /// </summary>
        public void TryAdd(T item, Action<T> addAtemptFailedAction)
        {
            Guard.CheckNotNull(addAtemptFailedAction, "addAtemptFailedAction");

            Guard.CheckDisposed(_disposed, this);
            _aggregatedEntries.TryAdd(item, addAtemptFailedAction);
        }

        public void Dispose()
        {
            // The timer job is cancelled before the flush below. OnceDoer lets the aggregated
            // action run at most once, so a late timer run adds no second flush.
            _delayedJob.Cancel();
            PostponedWorker(); // Try and do the job if it's not done yet just to save the valuable log data.

            _disposed = true;
        }

        private void PostponedWorker()
        {
            // Delivers whatever has been collected when it first runs. All later calls do nothing.
            _onceDoer.DoOnce(() => _aggregatedAction(_aggregatedEntries.GetCollectedItems()));
        }
    }
}

/*
 * Feeds items into a current aggregator that is created on first use. When the aggregator rejects
 * an item through the failure callback, it is disposed and replaced, and the add is retried on the
 * new one. Too many consecutive rejections raise an error.
 */
using System;

using Enterprise.Common;

namespace Enterprise.Logging.Aggregation
{
    public class EntriesGrouper<T> : IEntriesGrouper<T>
    {
        private const int AddAttemptCount = 3;

        private bool _disposed;
        private IAggregator<T> _currentAggregator;
        private readonly Func<IAggregator<T>> _aggregatorFactory;

        public EntriesGrouper(Func<IAggregator<T>> aggregatorFactory)
        {
            _aggregatorFactory = Guard.GetNotNull(aggregatorFactory, nameof(aggregatorFactory));
        }

        public void Add(T item)
        {
            Guard.CheckDisposed(_disposed, this);
            AddRecursive(item, 0);
        }

        public void Dispose()
        {
            GetCurrentAggregator().Dispose();
            _disposed = true;
        }

        private void AddRecursive(T item, int attemptCount)
        {
            GetCurrentAggregator().TryAdd(item, failedItem =>
            {
                // attemptCount starts at 0 and the check throws only when it exceeds 3. So after
                // rejections at attempts 0 through 3, a fifth rejection at attempt 4 throws: five
                // TryAdd calls and four replacements.
                if (attemptCount > AddAttemptCount)
                    throw new InvalidOperationException("failed to add item to the groups: too many adding attempt failed");

                // The rejecting aggregator is disposed before a new one is requested, so the retry
                // targets a fresh instance.
                InvalidateCurrentAggregator();
                AddRecursive(item, attemptCount + 1);
            });
        }

        private IAggregator<T> GetCurrentAggregator()
        {
            return _currentAggregator ?? (_currentAggregator = _aggregatorFactory());
        }

        private void InvalidateCurrentAggregator()
        {
            GetCurrentAggregator().Dispose();
            _currentAggregator = _aggregatorFactory();
        }
    }
}

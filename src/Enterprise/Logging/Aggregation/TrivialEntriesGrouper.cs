/*
 * Passes each added entry straight to the processor on the caller's thread, with no grouping or
 * buffering. Dispose has nothing to release.
 */
using System;

using Enterprise.Common;
using JetBrains.Annotations;

namespace Enterprise.Logging.Aggregation
{
    public class TrivialEntriesGrouper<T> : IEntriesGrouper<T>
    {
        private readonly Action<T> _itemProcessor;

        public TrivialEntriesGrouper([NotNull] Action<T> itemProcessor)
        {
            _itemProcessor = Guard.GetNotNull(itemProcessor, nameof(itemProcessor));
        }

        public void Add(T item)
        {
            _itemProcessor(item);
        }

        public void Dispose()
        {
        }
    }
}

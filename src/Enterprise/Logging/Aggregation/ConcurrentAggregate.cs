/*
 * Buffers items under a lock until a single one-time collection. Adds that arrive after the
 * collection are not stored and are passed to the caller's failure callback instead.
 */
using System;
using System.Collections.Generic;

namespace Enterprise.Logging.Aggregation
{
    internal sealed class ConcurrentAggregate<T>
    {
        private bool _collected;
        private readonly List<T> _entriesList = new List<T>();
        private readonly object _lock = new object();

        public void TryAdd(T item, Action<T> addAtemptFailedAction)
        {
            lock (_lock)
            {
                if (!_collected)
                {
                    _entriesList.Add(item);
                    return;
                }
            }

            // Runs outside the lock, so the callback can re-enter or block without holding it.
            addAtemptFailedAction(item);
        }

        public IEnumerable<T> GetCollectedItems()
        {
            lock (_lock)
            {
                if (_collected)
                    throw new InvalidOperationException("GetCollectedItems() may be called only once");

                _collected = true;
                // Returns the internal list itself. No later TryAdd appends to it, because
                // _collected is set under the same lock TryAdd checks.
                return _entriesList;
            }
        }
    }
}

/*
 * Routes each entry to a per-key grouper, created on demand by the factory and kept in a
 * dictionary under a lock. Dispose marks the dispatcher as disposed and then disposes every
 * registered grouper. Add passes the entry to that grouper without holding the lock, so the inner
 * grouper handles its own concurrency.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;

namespace Enterprise.Logging.Aggregation
{
    public sealed class DispatchingOverFiniteKeysetEntriesGrouper<TEntry, TKey> : IEntriesGrouper<TEntry>
    {
        private bool _disposed;
        private readonly Func<TKey, IEntriesGrouper<TEntry>> _grouperFactory;
        private readonly Func<TEntry, TKey> _keyExtractor;
        private readonly Dictionary<TKey, IEntriesGrouper<TEntry>> _groupers = new Dictionary<TKey, IEntriesGrouper<TEntry>>();
        private readonly object _sync = new object();

        public DispatchingOverFiniteKeysetEntriesGrouper(
            Func<TKey, IEntriesGrouper<TEntry>> grouperFactory,
            Func<TEntry, TKey> keyExtractor)
        {
            AdvancedGuard.CheckValuesNotNull(new { grouperFactory, keyExtractor });
            _grouperFactory = grouperFactory;
            _keyExtractor = keyExtractor;
        }

        public void Add(TEntry item)
        {
            var entriesGrouper = GetEntriesGrouper(_keyExtractor(item));
            entriesGrouper.Add(item);
        }

        public void Dispose()
        {
            IEnumerable<IEntriesGrouper<TEntry>> groupersCopy;
            lock (_sync)
            {
                _disposed = true;
                // The groupers are copied under the lock, so they can be disposed after it is
                // released.
                groupersCopy = _groupers.Values.ToArray();
            }
            
            foreach (var groupersInfo in groupersCopy)
                groupersInfo.Dispose();
        }

        private IEntriesGrouper<TEntry> GetEntriesGrouper(TKey key)
        {
            // The factory runs outside the lock on every Add, even when a grouper for the key
            // already exists. The spare one is disposed below, so creating and disposing a grouper
            // must be harmless.
            var entriesGrouper = _grouperFactory(key);
            IEntriesGrouper<TEntry> existingGrouper;
            lock (_sync)
            {
                // The flag is checked under the same lock Dispose sets it in, so no grouper is
                // registered after Dispose has taken its copy.
                Guard.CheckDisposed(_disposed, this);
                if(!_groupers.ContainsKey(key))
                {
                    _groupers[key] = entriesGrouper;
                    return entriesGrouper;
                }
                existingGrouper = _groupers[key];
            }
            // Another call registered a grouper for this key first, or one already existed. The
            // freshly made instance is thrown away outside the lock.
            entriesGrouper.Dispose();
            return existingGrouper;
        }
    }
}

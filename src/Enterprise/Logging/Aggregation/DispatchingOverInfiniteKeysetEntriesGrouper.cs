/*
 * Routes each entry to a grouper chosen by the key extracted from it, creating one grouper per key
 * on demand from the supplied factory. Groupers sit in a linked list ordered by last use, oldest
 * first. Each lookup moves the used grouper to the end with a fresh time stamp, so cleanup can
 * stop at the first grouper still within the obsolescence period. One lock guards the list and the
 * disposed flag, and each entry is passed to its grouper after the lock is released.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;

namespace Enterprise.Logging.Aggregation
{
    public sealed class DispatchingOverInfiniteKeysetEntriesGrouper<TKey, TEntry> : IEntriesGrouper<TEntry>
    {
        private bool _disposed;

        private readonly Func<TKey, IEntriesGrouper<TEntry>> _grouperFactory;
        private readonly Func<TEntry, TKey> _keyExtractor;
        private readonly ICurrentTimeProvider _currentTimeProvider;
        private readonly TimeSpan _grouperObsolensePeriod;

        /// <summary>
        /// Pairs a grouper with the time it was last handed out. Equality looks only at the key, so
        /// LinkedList.Find locates the wrapper for a key whatever its time stamp.
        /// </summary>
        private sealed class StampedGrouper : IEquatable<StampedGrouper>, IDisposable
        {
            public StampedGrouper(IEntriesGrouper<TEntry> grouper, DateTime timeStamp, TKey key)
            {
                AdvancedGuard.CheckValuesNotNull(new { grouper });

                Grouper = grouper;
                TimeStamp = timeStamp;
                _key = key;
            }

            /// <summary>
            /// Time stamps cannot be changed, so refreshing one builds a new wrapper around the
            /// same grouper and key.
            /// </summary>
            public static StampedGrouper CreateRestamped(StampedGrouper stampedGrouper, DateTime timeStamp)
            {
                AdvancedGuard.CheckValuesNotNull(new { stampedGrouper });

                return new StampedGrouper(stampedGrouper.Grouper, timeStamp, stampedGrouper._key);
            }

            public IEntriesGrouper<TEntry> Grouper { get; private set; }
            public DateTime TimeStamp { get; private set; }

            public bool Equals(StampedGrouper other)
            {
                return other._key.Equals(_key);
            }

            public void Dispose()
            {
                Grouper.Dispose();
            }

            readonly TKey _key;
        }

        private readonly object _sync = new object();
        private readonly LinkedList<StampedGrouper> _groupers = new LinkedList<StampedGrouper>();

        public DispatchingOverInfiniteKeysetEntriesGrouper(Func<TKey, IEntriesGrouper<TEntry>> grouperFactory, Func<TEntry, TKey> keyExtractor, ICurrentTimeProvider currentTimeProvider, TimeSpan grouperObsolencePeriod)
        {
            AdvancedGuard.CheckValuesNotNull(new { grouperFactory, keyExtractor, currentTimeProvider });
            _grouperFactory = grouperFactory;
            _keyExtractor = keyExtractor;
            _currentTimeProvider = currentTimeProvider;
            _grouperObsolensePeriod = grouperObsolencePeriod;
        }

        public void Add(TEntry item)
        {
            GetEntriesGrouper(_keyExtractor(item)).Add(item);
        }

        /// <summary>
        /// The flag is set under the lock so that later lookups fail. The groupers are then
        /// disposed after the lock is released.
        /// </summary>
        public void Dispose()
        {
            StampedGrouper[] grouperToDispose;

            lock (_sync)
            {
                _disposed = true;

                grouperToDispose = _groupers.ToArray();
            }

            foreach (var grouper in grouperToDispose)
            {
                grouper.Dispose();
            }
        }

        private IEntriesGrouper<TEntry> GetEntriesGrouper(TKey key)
        {
            // A candidate grouper is built from the factory on every call, before the lock is
            // taken. If the key already has a grouper, the candidate is disposed and the existing
            // grouper is returned.
            var entriesGrouper = new StampedGrouper(_grouperFactory(key), _currentTimeProvider.GetCurrentUtcTime(), key);

            lock (_sync)
            {
                Guard.CheckDisposed(_disposed, this);

                // Expired groupers are removed before the lookup, so a key idle for longer than
                // the period gets a fresh grouper here.
                CleanupObsoleteGroupers();

                var grouperNode = _groupers.Find(entriesGrouper);
                if (grouperNode == null)
                {
                    _groupers.AddLast(entriesGrouper);
                    return entriesGrouper.Grouper;
                }

                var recreatedentriesGrouper = RestampGrouper(grouperNode);

                entriesGrouper.Dispose();
                return recreatedentriesGrouper.Grouper;
            }
        }

        private StampedGrouper RestampGrouper(LinkedListNode<StampedGrouper> grouperNode)
        {
            var recreatedentriesGrouper = StampedGrouper.CreateRestamped(grouperNode.Value, _currentTimeProvider.GetCurrentUtcTime());
            // Removing the node and appending the new wrapper keeps the list ordered by time
            // stamp, which cleanup relies on.
            _groupers.Remove(grouperNode);
            _groupers.AddLast(recreatedentriesGrouper);
            return recreatedentriesGrouper;
        }

        private void CleanupObsoleteGroupers()
        {
            // Only the front of the list is checked, and the first grouper still in date ends the
            // loop. Example: with a 10 minute period and groupers stamped 12, 11 and 3 minutes
            // ago, the first two are removed.
            while (_groupers.Any() && IsGrouperObsolete(_groupers.First.Value))
            {
                _groupers.First.Value.Dispose();
                _groupers.RemoveFirst();
            }
        }

        private bool IsGrouperObsolete(StampedGrouper grouper)
        {
            // The comparison is strictly greater, so a grouper exactly one period old is kept.
            return _currentTimeProvider.GetCurrentUtcTime() - grouper.TimeStamp > _grouperObsolensePeriod;
        }
    }
}

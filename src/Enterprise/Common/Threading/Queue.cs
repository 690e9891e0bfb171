using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Represents first-in, first-out collection that in addition to normal queue exposes an event for
    /// items that are purged.
    /// </summary>
    /// <typeparam name="T">The type of elements in the queue.</typeparam>
    public sealed class Queue<T> : System.Collections.Generic.Queue<T>, IQueue<T>
    {
        /// <summary>
        /// Holds the subscribers of ItemPurged; updated lock-free by the accessors below.
        /// </summary>
        private Action<T> _itemPurged;

        /// <summary>
        /// Occurs when an item is purged from the queue.
        /// </summary>
        public event Action<T> ItemPurged
        {
            add
            {
                // Compare-and-swap loop: a concurrent add or remove between the read and the
                // exchange makes the exchange fail, so the combine is retried on the fresh value
                // and no subscriber is lost.
                Action<T> initial = _itemPurged;
                Action<T> actual;

                do
                {
                    actual = initial;
                    Action<T> combined = (Action<T>)Delegate.Combine(actual, value);
                    initial = Interlocked.CompareExchange(ref _itemPurged, combined, actual);
                }
                while (initial != actual);
            }

            remove
            {
                // Same compare-and-swap retry as add, so removals racing with adds stay
                // consistent.
                Action<T> initial = _itemPurged;
                Action<T> actual;

                do
                {
                    actual = initial;
                    Action<T> removed = (Action<T>)Delegate.Remove(actual, value);
                    initial = Interlocked.CompareExchange(ref _itemPurged, removed, actual);
                }
                while (initial != actual);
            }
        }

        /// <summary>
        /// Explicit interface members forward to the base queue methods so IQueue&lt;T&gt; callers
        /// reach the same storage.
        /// </summary>
        void IQueue<T>.Enqueue(T item)
        {
            Enqueue(item);
        }

        T IQueue<T>.Dequeue()
        {
            return Dequeue();
        }

        void IQueue<T>.Clear()
        {
            T[] purged = ToArray();
            Clear();

            Action<T> handler = _itemPurged;
            if (handler != null)
            {
                foreach (T item in purged)
                {
                    handler(item);
                }
            }
        }
    }
}

using System;
using System.Collections.Generic;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// This class represents a limited queue which throws an event if
    /// the limit is exceeded in an enqueue operation
    /// </summary>
    /// <typeparam name="T">No type constraints</typeparam>
    public sealed class LimitedQueue<T> : IQueue<T>
    {
        /// <summary>
        /// The limit is fixed at construction and is always at least one, so a queue of capacity 3
        /// holds at most 3 items after any Enqueue returns.
        /// </summary>
        readonly int  _maxQueueLength;
        /// <summary>
        /// The backing queue is not locked here, so concurrent callers must synchronize access
        /// themselves.
        /// </summary>
        readonly IQueue<T> _list = new Queue<T>();

        /// <summary>
        /// The constructor takes one parameter, i.e. the max length of the
        /// queue
        /// </summary>
        /// <param name="maxQueueLength"></param>
        public LimitedQueue(int maxQueueLength)
        {
            Guard.CheckTrue<ArgumentOutOfRangeException>(maxQueueLength > 0, () => new ArgumentOutOfRangeException("maxQueueLength", "maxQueueLength must be larger than zero"));
            _maxQueueLength = maxQueueLength;
        }

        /// <summary>
        /// Enqueues an item in the queue. This queue may also purge items.
        /// </summary>
        public void Enqueue(T item)
        {
            _list.Enqueue(item);

            // The new item is added first and the oldest removed afterwards, so with a limit of 2
            // and items A, B queued, enqueuing C leaves B, C and purges A.
            if (_list.Count > _maxQueueLength)
            {
                T itemToBePurged = _list.Dequeue();
                // Overflown is raised before ItemPurged, and both run after the item has already
                // left the queue, so handlers see the reduced Count.
                Overflown();
                ItemPurged(itemToBePurged);
            }
        }

        /// <summary>
        /// Gets the first item in the queue. 
        /// </summary>
        /// <returns>The first item in the queue</returns>
        public T Dequeue()
        {
            // Dequeue on an empty queue is passed straight to the backing queue with no check of
            // its own.
            return _list.Dequeue();
        }


        /// <summary>
        /// Gets the number of items in the queue
        /// </summary>
        /// <value>The number of items</value>
        public int Count
        {
            get
            {
                return _list.Count;
            }
        }


        /// <summary>
        /// This event is triggered whenever the queue overflows, 
        /// e.g. when an item is enqueued and
        /// the max queue length is exceeded
        /// </summary>
        public event Action Overflown = Actions.DoNothing;


        /// <summary>
        /// This event is triggered when an item is "purged" from the queue,
        /// e.g. because the queue overflows
        /// </summary>
        public event Action<T> ItemPurged = Actions.DoNothing;



        /// <summary>
        /// <see cref="IQueue{T}"/>
        /// </summary>
        public void Clear()
        {
            while (_list.Count > 0)
            {
                ItemPurged(_list.Dequeue());
            }
        }
    }
}

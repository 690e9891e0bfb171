using System;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Stop only refuses new items, so remaining items can still be drained. Terminate unblocks
    /// waiting threads, and items already dequeued at that point are handed to ItemPurged, so a
    /// subscriber must requeue or handle them or they are lost.
    /// </summary>
    [Concurrent]
    public interface IBlockingQueue<T>
    {
        /// <summary>
        /// Enqueues new item into this queue. If this queue is closed then <paramref name="ifQueueClosed"/> will be called.
        /// </summary>
        /// <param name="item">Item to be put into this queue</param>
        /// <param name="ifQueueClosed">Action which is called when queue is closed and item can not be enqueued</param>
        void Enqueue(T item, Action ifQueueClosed);

        /// <summary>
        /// Dequeues item from this queue. Blocks if queue is empty.
        /// </summary>
        /// <returns>Item from this queue</returns>
        T Dequeue();

        /// <summary>
        /// Tries to dequeue an item from this queue. Does not block if queue is empty.
        /// </summary>
        /// <param name="item">Item from this queue</param>
        /// <returns><c>true</c> if dequeue operation succeeded, otherwise <c>false</c></returns>
        bool TryDequeue(out T item);

        /// <summary>
        /// Terminates this queue, unblocking any blocked threads in the process
        /// </summary>
        void Terminate();

        /// <summary>
        /// Stops this queue. After queue is stopped adding new items is not possible, however other threads may dequeue items.
        /// </summary>
        void Stop();

        /// <summary>
        /// Returns count of items in blocking queue.
        /// Keep in mind that in a multi-threaded environment,
        /// this number may be changed in a process of retrieving it.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// This event is called if after already dequeued item, queue is canceled.
        /// The subscriber is responsible for requeuing item in some other queue or handling it in proper way.
        /// Sometimes when queues are used for safe termination of complex processes, such items may be 
        /// requeued in other queues for further processing.   
        /// </summary>
        event Action<T> ItemPurged;
    }
}

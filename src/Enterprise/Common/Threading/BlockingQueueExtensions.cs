using System;

namespace Enterprise.Common.Threading
{
    public static class BlockingQueueExtensions
    {
        /// <summary>
        /// Adds an item to the queue. If the queue is closed, throws an exception.
        /// </summary>
        /// <typeparam name="T">A type of item in the queue</typeparam>
        /// <param name="queue">A queue</param>
        /// <param name="item">An item</param>
        public static void Enqueue<T>(this IBlockingQueue<T> queue, T item)
        {
            // The callback runs inside the queue's lock and throws when the queue has been
            // stopped.
            queue.Enqueue(item, FailOnNotClosedQueue<T>);
        }

        private static void FailOnNotClosedQueue<T>()
        {
            throw new InvalidOperationException("The queue is stopped.");
        }
    }
}

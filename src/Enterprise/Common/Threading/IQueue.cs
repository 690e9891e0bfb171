using System;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// First-in, first-out collection that reports items it drops on its own.
    /// </summary>
    public interface IQueue<T>
    {
        void Enqueue(T item);
        T Dequeue();
        void Clear();
        int Count { get; }
        /// <summary>
        /// Raised for an item that leaves the queue without being dequeued.
        /// </summary>
        event Action<T> ItemPurged;
    }
}

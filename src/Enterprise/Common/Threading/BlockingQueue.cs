using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Enterprise.Common.Collections;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Represents a thread-safe queue implementation with blocking.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Concurrent]
    public sealed class BlockingQueue<T> : IBlockingQueue<T>
    {
        /// <summary>
        /// Also the lock and Monitor object for every operation below.
        /// </summary>
        private readonly IQueue<T> _queue;
        private bool _stopped;

        /// <summary>
        /// Starts with a no-op handler, so raising it never needs a null check.
        /// </summary>
        public event Action<T> ItemPurged = Actions.DoNothing;

        /// <summary>
        /// Creates an instance of <see cref="BlockingQueue{T}"/> with internal queue of default type ( <see cref="Queue{T}"/>).
        /// </summary>
        public BlockingQueue()
            : this(new Queue<T>())
        {
        }

        /// <summary>
        /// Creates an instance of <see cref="BlockingQueue{T}"/> with internal queue of given type.
        /// </summary>
        /// <param name="queue"></param>
        public BlockingQueue(IQueue<T> queue)
        {
            AdvancedGuard.CheckValuesNotNull(queue);

            _queue = queue;
            _queue.ItemPurged += item => ItemPurged(item);
        }


        /// <summary>
        /// Gets the number of <typeparamref name="T"/> elements currently on the queue.
        /// </summary>
        /// <value>The number of elements on the queue.</value>
        public int Count
        {
            get { return _queue.Count; }
        }

        /// <summary>
        /// Adds an element to the end of the queue. If the queue is stopped, <paramref name="ifQueueClosed"/> is called.
        /// </summary>
        /// <param name="item">An item to add to the end of the queue.</param>
        /// <param name="ifQueueClosed">A callback to call if the queue is closed during operation.</param>
        public void Enqueue(T item, Action ifQueueClosed)
        {
            // Under the lock the stopped check and the add are atomic, so no item gets in after
            // Stop. ifQueueClosed runs while the lock is held.
            lock (_queue)
            {
                if (_stopped)
                {
                    ifQueueClosed();
                    return;
                }
                _queue.Enqueue(item);
                // Wakes one waiting reader, since one item can satisfy only one.
                Monitor.Pulse(_queue);
            }
        }

        /// <summary>
        /// Removes and returns the object at the beginning of the queue blocking if it is empty.
        /// </summary>
        /// <param name="item">Removed item or default(T).</param>
        /// <returns>True if an item has been retrieved, False if the queue has been stopped.</returns>
        public bool TryDequeue(out T item)
        {
            lock (_queue)
            {
                // Rechecks after every wake-up because another reader may take the item first.
                // Items queued before Stop are still handed out; false comes only once the queue
                // is empty and stopped.
                while (_queue.Count == 0)
                {
                    if (_stopped)
                    {
                        item = default(T);
                        return false;
                    }
                    // Releases the lock while waiting and takes it back before returning.
                    Monitor.Wait(_queue);
                }

                item = _queue.Dequeue();
                return true;
            }
        }

        /// <summary>
        /// Removes and returns the object at the beginning of the queue blocking if it is empty.
        /// </summary>
        /// <returns>An item from the queue.</returns>
        /// <exception cref="InvalidOperationException">Is thrown if the queue has been stopped while blocking.</exception>
        public T Dequeue()
        {
            T item;
            if (TryDequeue(out item))
            {
                return item;
            }
            // Reached only when the queue is stopped and empty.
            throw new InvalidOperationException("The queue is empty");
        }

        /// <summary>
        /// Drops items from the queue, stops the queue and calls <see cref="IDisposable.Dispose"/> 
        /// for each element in the queue that implements <see cref="IDisposable"/>.
        /// </summary>
        public void Terminate()
        {
            IEnumerable<T> elements;
            lock (_queue)
            {
                elements = DropQueueContent();

                // Stop takes the same lock again, which Monitor allows on this thread, so dropping
                // and stopping are one atomic step.
                Stop();
            }

            // Disposal runs outside the lock, so slow or reentrant Dispose calls cannot block
            // other queue users.
            elements.ForEach(item => item.DisposeIfDisposable());
        }

        /// <summary>
        /// Stops the queue so that all waiting readers quit.
        /// </summary>
        public void Stop()
        {
            lock (_queue)
            {
                _stopped = true;
                // Wakes every waiting reader so each sees the stopped flag and returns false.
                Monitor.PulseAll(_queue);
            }
        }

        /// <summary>
        /// Drops the content of the internal queue.
        /// </summary>
        /// <returns>A content of the internal queue.</returns>
        private IEnumerable<T> DropQueueContent()
        {
            var result = new List<T>();
            while (_queue.Count > 0)
            {
                result.Add(_queue.Dequeue());
            }
            return result;
        }
    }
}

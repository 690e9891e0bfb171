using System;
using System.Threading;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Provides a lock, which permits no concurrent access.
    /// </summary>
    public sealed class ConcurrenceGuard
    {
        private readonly object _lock = new object();

        /// <summary>
        /// Guards and protects given scope from being accessed concurrently.
        /// </summary>
        /// <remarks>
        /// The method is based on locking and monitors for synchronization.
        /// </remarks>
        /// <returns>An object that protects the scope until it is disposed.</returns>
        /// <exception cref="InvalidOperationException"> The <see cref="SynchronizingGuard"/> operation failed.</exception>  
        public IDisposable Guard()
        {
            // Fails at once, without waiting, if another thread holds the guard. Monitor is
            // reentrant, so the same thread can nest guards.
            if (!Monitor.TryEnter(_lock))
                throw new InvalidOperationException("Concurrent use is not allowed");

            // The returned object must be disposed on the thread that called Guard; Monitor.Exit
            // throws on any other thread.
            return new ActionOnDisposeCaller(() => Monitor.Exit(_lock));
        }
    }
}

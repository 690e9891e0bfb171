using System;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Semaphore, that limits the number of threads that can access a resource or pool of resources concurrently.
    /// A thread can request several resources of different sizes.
    /// </summary>
    [Concurrent]
    public interface IAdvancedSemaphore
    {
        /// <summary>
        /// Returns <see cref="Int64.MaxValue"/> if semaphore has no size limits. 
        /// Otherwise returns maximum amount of resources, which can be acquired from this semaphore.
        /// </summary>
        long MaxSize { get; }

        /// <summary>
        /// Acquires given size of resource with given timeout 
        /// <returns>Returns <see cref="IDisposable"/> that releases acquired resource size back to semaphore when disposed.</returns>
        /// </summary>
        IDisposable Acquire(long size, TimeSpan timeout);

        /// <summary>
        /// Blocks until every acquired size has been released through its disposable, then shuts
        /// the semaphore down.
        /// </summary>
        void WaitForAllResourcesToComeBackAndShutdown();
    }

}

using System;
using System.Threading;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Provides methods for threadpool configuration
    /// </summary>
    public static class ThreadPoolConfigurer
    {
        /// <summary>
        /// Changes minimum IOCP and WorkerThread counts in <see cref="ThreadPool"/>.
        /// Current IOCP and WorkerThread threads minimum is increased to <paramref name="minimumThreads"/>, 
        /// if <paramref name="minimumThreads"/> is greater than the current minimum; otherwise, 
        /// IOCP and WorkerThread minimum threads are unchanged.
        /// </summary>
        /// <param name="minimumThreads">New minimum count of IOCP and WorkerThread threads</param>
        public static void IncreaseMinimumThreads(int minimumThreads)
        {
            int currentMinimumWorkerThreads;
            int maximumIocpThreads;

            ThreadPool.GetMinThreads(out currentMinimumWorkerThreads, out maximumIocpThreads);

            // Only raises the minimums. Example: minimums 4 and 4 with a request of 16 give 16 and
            // 16; a request of 2 leaves 4 and 4.
            currentMinimumWorkerThreads = Math.Max(currentMinimumWorkerThreads, minimumThreads);
            maximumIocpThreads = Math.Max(maximumIocpThreads, minimumThreads);

            // SetMinThreads changes nothing if a value is above the current maximum.
            ThreadPool.SetMinThreads(currentMinimumWorkerThreads, maximumIocpThreads);
        }

        /// <summary>
        /// Changes maximum IOCP and WorkerThread counts in <see cref="ThreadPool"/>.
        /// Current IOCP and WorkerThread threads maximum is decreased to <paramref name="maximumThreads"/>, 
        /// if <paramref name="maximumThreads"/> is lesser than the current maximum; otherwise, 
        /// IOCP and WorkerThread maximum threads are unchanged.
        /// </summary>
        /// <param name="maximumThreads">New maximum count of IOCP and WorkerThread threads</param>
        public static void DecreaseMaximumThreads(int maximumThreads)
        {
            int currentMaximumWorkerThreads;
            int maximumIocpThreads;

            ThreadPool.GetMaxThreads(out currentMaximumWorkerThreads, out maximumIocpThreads);

            // Only lowers the maximums. Example: maximums 1023 and 1000 with a request of 50 give
            // 50 and 50.
            currentMaximumWorkerThreads = Math.Min(currentMaximumWorkerThreads, maximumThreads);
            maximumIocpThreads = Math.Min(maximumIocpThreads, maximumThreads);

            // SetMaxThreads changes nothing if a value is below the processor count or the current
            // minimum.
            ThreadPool.SetMaxThreads(currentMaximumWorkerThreads, maximumIocpThreads);
        }
    }
}

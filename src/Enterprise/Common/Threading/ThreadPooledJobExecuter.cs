using System.Threading;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Represents a class that uses Thread Pool to execute <see cref="Job"/>.
    /// </summary>
    [Concurrent]
    public sealed class ThreadPooledJobExecuter : IJobExecuter
    {
        /// <summary>
        /// Add job to execute.
        /// </summary>
        /// <param name="job">A <see cref="Job"/> to execute.</param>
        public void Add(Job job)
        {
            AdvancedGuard.CheckValuesNotNull(new { job });

            // Every job becomes its own thread pool item, so jobs may run concurrently and in any
            // order; NotifyJobCancelled is never called here.
            ThreadPool.QueueUserWorkItem((_) => job.Action());
        }

        /// <summary>
        /// Releases the unmanaged resources used by the
        ///     <see cref="ThreadPooledJobExecuter"/>
        ///     and optionally releases the managed resources.
        /// </summary>
        public void Dispose()
        {
            // Nothing to do here
        }
    }
}

using System;
using System.Threading;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Represents a class that uses internal queue to execute <see cref="Job"/>.
    /// </summary>
    [Concurrent]
    public sealed class ThreadPooledJobExecuteQueue : IJobExecuter
    {
        /// <summary>
        /// Chosen at construction; Dispose uses it to decide whether to wait for queued jobs or
        /// leave them.
        /// </summary>
        private readonly JobExecuterCleanupBehaviour _cleanupBehaviour;
        private bool _disposed;
        /// <summary>
        /// Count of jobs enqueued but not yet finished; a worker runs while it is above zero, so at
        /// most one worker drains the queue at a time.
        /// </summary>
        private int _taskCount;

        private readonly IBlockingQueue<Job> _queue;

        /// <summary>
        /// Creates a new instance of the <see cref="ThreadPooledJobExecuteQueue"/> class.
        /// </summary>
        public ThreadPooledJobExecuteQueue()
            : this(JobExecuterCleanupBehaviour.ExecuteAllOnDispose)
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="ThreadPooledJobExecuteQueue"/>.
        /// </summary>
        /// <param name="cleanupBehaviour">Queue closing behavior.</param>
        public ThreadPooledJobExecuteQueue(JobExecuterCleanupBehaviour cleanupBehaviour)
            : this(new BlockingQueue<Job>(), cleanupBehaviour)
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="ThreadPooledJobExecuteQueue"/>.
        /// <param name="taskQueue">A <see cref="IBlockingQueue{JobExecuteQueue}"/> from which execute task.</param>
        /// <param name="cleanupBehaviour">Queue closing behavior.</param>
        /// </summary>
        public ThreadPooledJobExecuteQueue(IBlockingQueue<Job> taskQueue, JobExecuterCleanupBehaviour cleanupBehaviour)
        {
            AdvancedGuard.CheckValuesNotNull(new { taskQueue });

            _cleanupBehaviour = cleanupBehaviour;
            _queue = taskQueue;

            // Jobs purged from the queue, for example when it is stopped, get their cancellation
            // callback instead of running.
            _queue.ItemPurged += OnItemPurged;
        }

        /// <summary>
        /// Releases the resources by calling queue cleanup.
        /// </summary>
        public void Dispose()
        {
            // The disposed flag is set under the same lock Add uses, so no job can be enqueued
            // after disposal has begun.
            lock(_queue)
            {
                if (_disposed)
                    return;

                _disposed = true;
            }

            // Runs outside the lock because waiting for jobs while holding it would block the
            // worker, which needs the lock to dequeue.
            switch (_cleanupBehaviour)
            {
                case JobExecuterCleanupBehaviour.ForgetTasksOnDispose:
                    break;
                case JobExecuterCleanupBehaviour.ExecuteAllOnDispose:
                    AwaitAllTasks();
                    break;
                default:
                    throw new InvalidEnumValueException(_cleanupBehaviour);
            }
        }

        /// <summary>
        /// Add job to execute.
        /// </summary>
        /// <param name="job">A <see cref="Job"/> to execute.</param>
        public void Add(Job job)
        {
            AdvancedGuard.CheckValuesNotNull(new { job });

            // The disposed check runs inside the lock, so checking and enqueuing are one step with
            // respect to Dispose.
            Add(job, () => CheckIfDisposed());
        }

        /// <summary>
        /// Adds job to execute and execute given action in synchronized manner.
        /// </summary>
        /// <param name="job">A <see cref="Job"/> to execute.</param>
        /// <param name="synchronizedExecute">
        /// Action to execute inside lock when adding is in progress thus ensuring thread safeness, etc.
        /// </param>
        private void Add(Job job, Action synchronizedExecute)
        {
            AdvancedGuard.CheckValuesNotNull(new { job, synchronizedExecute });

            int addedCount;

            lock (_queue)
            {
                synchronizedExecute();

                var oldQueueCount = _queue.Count;
                _queue.Enqueue(job);
                // The count difference shows whether the queue accepted the job; a stopped queue
                // may add nothing.
                addedCount = _queue.Count - oldQueueCount;
            }

            if (addedCount > 1)
            {
                throw new ContractViolationException("queue added more than 1 item on Enqueue");
            }

            // The queue did not take the job, so no worker must be started or counted for it.
            if (addedCount == 0)
            {
                return;
            }

            // Only the transition from 0 to 1 starts a worker; while a worker is running, it picks
            // up later jobs itself.
            if (Interlocked.Increment(ref _taskCount) == 1)
            {
                ThreadPool.QueueUserWorkItem(DequeueWorker);
            }
        }

        private void DequeueWorker(object state)
        {
            // Loops until the decrement reaches zero, giving one dequeue per counted job, e.g.
            // three adds mean three passes.
            do
            {
                Job job;

                lock (_queue)
                {
                    job = _queue.Dequeue();
                }

                // Runs outside the lock so a long job does not block Add.
                job.Action();
            }
            while (Interlocked.Decrement(ref _taskCount) > 0);
        }

        private void AwaitAllTasks()
        {
            using (var finishedEvent = new ManualResetEvent(false))
            {
                // The marker job sets the event; since the queue is first-in first-out, by then
                // every earlier job has run.
                Action finishJobExecute = () => finishedEvent.Set();

                // Added with no disposed check because _disposed is already true at this point.
                Add(
                    new Job(action: finishJobExecute, notifyJobCancelled: Actions.DoNothing),
                    Actions.DoNothing);

                // Stopping after enqueuing the marker keeps the marker itself from being turned
                // away.
                _queue.Stop();
                finishedEvent.WaitOne();
            }
        }

        private static void OnItemPurged(Job item)
        {
            item.NotifyJobCancelled();
        }

        private void CheckIfDisposed()
        {
            Guard.CheckDisposed(_disposed, this);
        }
    }
}

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Represents a factory for creating an IJobExecuter implementation
    /// completing jobs (items) in the ordered that they were enqueued
    /// </summary>
    public class OrderedJobExecuterFactory : JobExecuterFactory
    {
        /// <summary>
        /// Passed unchanged to every executer this factory creates, so all of them share one
        /// cleanup behaviour.
        /// </summary>
        private readonly JobExecuterCleanupBehaviour _cleanupBehaviour;

        /// <summary>
        /// <see cref="OrderedJobExecuterFactory"/>
        /// </summary>
        public OrderedJobExecuterFactory(JobExecuterCleanupBehaviour cleanupBehaviour)
        {
            _cleanupBehaviour = cleanupBehaviour;
        }

        /// <summary>
        /// <see cref="JobExecuterFactory.CreateCoreJobExecuter"/>
        /// </summary>
        protected override IJobExecuter CreateCoreJobExecuter()
        {
            // A new queue is built on each call; ordering comes from the queue type and nothing is
            // shared between the executers created.
            return new ThreadPooledJobExecuteQueue(_cleanupBehaviour);
        }
    }
}

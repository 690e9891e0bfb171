using System;
using Enterprise.Common.Patterns;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Represents a decorating <see cref="IJobExecuter"/> with exception handling on job running.
    /// <see cref="IJobExceptionHandlingStrategy"/> return values determine:
    /// <list type="bullet">
    /// <item> 
    /// <description>
    /// <see cref="IJobExceptionHandlingStrategy.ShouldRethrow"/> - whether the original exception should be rethrown or swallowed.
    /// </description>
    /// </item>
    /// <item>
    /// <description>
    /// <see cref="IJobExceptionHandlingStrategy.NotifyOnException"/> - whether the notification is sent.
    /// </description>
    /// </item>
    /// </list>
    /// </summary>
    [Concurrent]
    public class ExceptionHandlingJobExecuter : IJobExecuter
    {
        private readonly IJobExecuter _jobExecuter;
        private readonly IJobExceptionHandlingStrategy _jobExceptionHandlingStrategy;

        /// <summary>
        /// Initializes an instance of <see cref="ExceptionHandlingJobExecuter"/>.
        /// </summary>
        /// <param name="jobExecuter">A decorated job executer.</param>
        /// <param name="jobExceptionHandlingStrategy">An exception handling strategy.</param>
        public ExceptionHandlingJobExecuter(IJobExecuter jobExecuter, IJobExceptionHandlingStrategy jobExceptionHandlingStrategy)
        {
            AdvancedGuard.CheckValuesNotNull(jobExecuter, jobExceptionHandlingStrategy);

            _jobExecuter = jobExecuter;
            _jobExceptionHandlingStrategy = jobExceptionHandlingStrategy;
        }

        /// <summary>
        /// Adds a job to the queue to be executed.
        /// It decorates and delegates the <paramref name="job"/> to the embedded executer.
        /// </summary>
        /// <param name="job">The job to be executed.</param>
        public void Add(Job job)
        {
            AdvancedGuard.CheckValuesNotNull(job);
            // Each job is wrapped before it is passed on, so exception handling runs on whatever
            // thread the inner executer uses.
            _jobExecuter.Add(job.WrapWith(action => () => ExecuteUsingStrategy(action)));
        }

        /// <summary>
        /// Does not dispose the decorated executer; whoever created it stays responsible for it.
        /// </summary>
        public void Dispose()
        {
            // intentionally empty
        }

        /// <summary>
        /// Executes a given job using <see cref="IJobExceptionHandlingStrategy"/>'s return values.
        /// </summary>
        /// <param name="job">The job to be executed.</param>
        private void ExecuteUsingStrategy(Action job)
        {
            try
            {
                job();
            }
            catch (Exception exception)
            {
                // Called for every exception, before the strategy decides whether to rethrow.
                _jobExceptionHandlingStrategy.NotifyOnException(exception);
                if (_jobExceptionHandlingStrategy.ShouldRethrow(exception))
                {
                    // A bare throw keeps the original stack trace; otherwise the exception is
                    // swallowed here.
                    throw;
                }
            }
        }
    }
}

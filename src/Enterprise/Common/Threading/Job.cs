using System;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Represents a job to execute.
    /// </summary>
    public sealed class Job
    {
        /// <summary>
        /// Creates a new instance of the <see cref="Job"/> class.
        /// </summary>
        /// <param name="action">An action of the job to execute.</param>
        /// <param name="notifyJobCancelled">An action to notify job canceled.</param>
        public Job(Action action, Action notifyJobCancelled)
        {
            // Both delegates are required: the executer calls Action to run the job and
            // NotifyJobCancelled when the job is purged unrun.
            AdvancedGuard.CheckValuesNotNull(new { action, notifyJobCancelled });

            // Set once here; the private setters keep a job's delegates fixed after construction.
            Action = action;
            NotifyJobCancelled = notifyJobCancelled;
        }

        /// <summary>
        /// Gets a <see cref="Action"/> of the job to execute.
        /// </summary>
        public Action Action { get; private set; }

        /// <summary>
        /// Gets a <see cref="Action"/> that notifies job cancelled.
        /// </summary>
        public Action NotifyJobCancelled { get; private set; }
    }
}

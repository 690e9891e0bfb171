namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Cancels a job scheduled through IDelayedJobExecuter; the two methods differ only in whether
    /// they wait for a job already running.
    /// </summary>
    public interface ICancelableDelayedJob
    {
        /// <summary>
        ///  Does not wait for job if it was executing already
        /// </summary>
        void Cancel();

        /// <summary>
        /// Cancels and waits for job if it was executing
        /// </summary>
        void BlockingCancel();
    }
}

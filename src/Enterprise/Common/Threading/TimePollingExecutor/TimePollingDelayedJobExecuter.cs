using System;

namespace Enterprise.Common.Threading.TimePollingExecutor
{
    /// <summary>
    /// Provides methods to execute a job after specified time an arbitrary time or periodically. 
    /// It waits for elapsing with some precision by polling of internal state.
    /// It guarantees that if not cancelled the job is definitely executed but might not execute job immediately
    /// <para>It is thread safe if the underlying delayed job executer is thread safe.</para>
    /// </summary>
    public class TimePollingDelayedJobExecuter : IDelayedJobExecuter
    {
        /// <summary>
        /// Only schedules the periodic checks; this executer's precision is bounded by
        /// _checkPeriod.
        /// </summary>
        private readonly IDelayedJobExecuter _delayedJobExecuter;
        private readonly TimeSpan _checkPeriod;
        private readonly ICurrentTimeProvider _currentTimeProvider;

        /// <summary>
        /// Initializes an instance of <see cref="TimePollingDelayedJobExecuter"/>.
        /// </summary>
        /// <param name="delayedJobExecuter">A delayed job executer to use for plannig checks.</param>
        /// <param name="checkPeriod">A period with which the jobs are checked.</param>
        /// <param name="currentTimeProvider">A provider of the current time.</param>
        public TimePollingDelayedJobExecuter(IDelayedJobExecuter delayedJobExecuter, TimeSpan checkPeriod, ICurrentTimeProvider currentTimeProvider)
        {
            AdvancedGuard.CheckValuesNotNull(delayedJobExecuter, currentTimeProvider);
            // A zero period would poll without pause, so it must be at least one tick.
            Guard.CheckPositive(checkPeriod.Ticks, "checkPeriod");

            _delayedJobExecuter = delayedJobExecuter;
            _checkPeriod = checkPeriod;
            _currentTimeProvider = currentTimeProvider;
        }

        /// <summary>
        /// Adds a job to delayed execution
        /// </summary>
        /// <param name="delay">The delay, during which the job execution is delayed.
        /// It is non-negative.</param>
        /// <param name="action">An action to execute.</param>
        public ICancelableDelayedJob AddDelayedJob(TimeSpan delay, Action action)
        {
            // Zero fires on the first check. TimeSpan.MaxValue never fires, but the check keeps
            // polling until cancelled.
            Guard.CheckZeroOrPositive(delay, "delay");
            AdvancedGuard.CheckValuesNotNull(action);

            // Each job has its own periodic check, so cost grows with the number of pending jobs.
            return new TimePollingDelayedJob(new TimePollingDelayedJobParameters(delay, action, _delayedJobExecuter, _checkPeriod, _currentTimeProvider));
        }
    }
}

/*
 * Runs an action once after a delay by polling: a periodic job on the underlying executer compares
 * the current UTC time with the computed start time, and the first check at or past it cancels the
 * periodic job and then runs the action.
 */
using System;

namespace Enterprise.Common.Threading.TimePollingExecutor 
{
    internal class TimePollingDelayedJob : ICancelableDelayedJob
    {
        private readonly TimePollingDelayedJobParameters _parameters;

        private readonly DateTime _nextStartTime;
        private readonly ICancelableDelayedJob _checkDelayedJob;

        public TimePollingDelayedJob(TimePollingDelayedJobParameters parameters)
        {
            _parameters = parameters;
            // A delay of TimeSpan.MaxValue maps to DateTime.MaxValue, which avoids an overflowing
            // addition and makes the check effectively never pass.
            _nextStartTime = _parameters.Delay == TimeSpan.MaxValue ? 
                DateTime.MaxValue :
                _parameters.CurrentTimeProvider.GetCurrentUtcTime().Add(_parameters.Delay);

            _checkDelayedJob = _parameters.DelayedJobExecuter.StartPeriodicJob(_parameters.CheckPeriod, CheckJobExecutionTime);
        }

        public void Cancel()
        {
            _checkDelayedJob.Cancel();
        }

        public void BlockingCancel()
        {
            _checkDelayedJob.BlockingCancel();
        }

        private void CheckJobExecutionTime()
        {
            if (_parameters.CurrentTimeProvider.GetCurrentUtcTime() < _nextStartTime)
            {
                return;
            }

            Cancel();
            _parameters.Action(); 
        }
    }
}

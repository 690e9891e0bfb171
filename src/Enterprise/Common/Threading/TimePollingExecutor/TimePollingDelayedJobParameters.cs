/*
 * Immutable bundle of the delay, action, polling executer, check period and clock that a polling
 * delayed job reads when it is created and at each check.
 */
using System;

namespace Enterprise.Common.Threading.TimePollingExecutor
{
    public class TimePollingDelayedJobParameters
    {
        public TimePollingDelayedJobParameters(TimeSpan delay, Action action, IDelayedJobExecuter delayedJobExecuter, TimeSpan checkPeriod, ICurrentTimeProvider currentTimeProvider)
        {
            // Only the three references are checked for null; Delay and CheckPeriod are stored as
            // given.
            AdvancedGuard.CheckValuesNotNull(delayedJobExecuter, currentTimeProvider, action);
            Delay = delay;
            Action = action;
            DelayedJobExecuter = delayedJobExecuter;
            CheckPeriod = checkPeriod;
            CurrentTimeProvider = currentTimeProvider;
        }

        public Action Action { get; private set; }

        public IDelayedJobExecuter DelayedJobExecuter { get; private set; }
        public TimeSpan CheckPeriod { get; private set; }
        public ICurrentTimeProvider CurrentTimeProvider { get; private set; }

        public TimeSpan Delay { get; private set; }
    }
}

/*
 * Runs an action once after a delay. DelayedJobExecuter checks its inputs and builds a DelayedJob.
 * The job's timer fires once, disposes itself and queues ExecuteAction on the shared IJobExecuter,
 * where the action runs while holding a single-slot semaphore. Cancel only stops the timer.
 * BlockingCancel also waits on the semaphore for a running action, and ExecuteAction skips the
 * action when Acquire throws InvalidOperationException.
 */
using System;
using System.Threading;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Scheduling
{
    [Concurrent]
    sealed class DelayedJob : ICancelableDelayedJob
    {
        readonly IJobExecuter _jobExecuter;
        readonly Timer _timer;
        readonly Action _action;
        readonly IAdvancedSemaphore _executionSemaphore = new AdvancedSemaphore(1);

        public DelayedJob(IJobExecuter jobExecuter, TimeSpan delay, Action action)
        {
            _jobExecuter = Guard.GetNotNull(jobExecuter, "jobExecuter");
            if (!delay.IsValidDelay()) throw new ArgumentOutOfRangeException("delay");
            _action = Guard.GetNotNull(action, "action");
            // The timer is created disarmed and armed only after _timer is assigned. A zero delay
            // could otherwise fire the callback before the field is set, and the callback disposes
            // _timer.
            _timer = new Timer(TimerCallbackHandler, null, TimeSpanExtensions.InfinityDelay, TimeSpanExtensions.InfinityDelay);
            _timer.Change(delay, TimeSpanExtensions.InfinityDelay);
        }

        public void Dispose()
        {
            _timer.Dispose();
        }

        public void Cancel()
        {
            Dispose();
        }

        public void BlockingCancel()
        {
            Cancel();
            _executionSemaphore.WaitForAllResourcesToComeBackAndShutdown();
        }

        void TimerCallbackHandler(object state)
        {
            // Disposing first keeps the job to one run. If the job executer is already disposed,
            // its ObjectDisposedException is swallowed and the job is dropped.
            Dispose();
            try
            {
                _jobExecuter.Add(ExecuteAction);
            }
            catch (ObjectDisposedException)
            {
            }
        }

        void ExecuteAction()
        {
            IDisposable acquired;
            try
            {
                // The one-slot semaphore lets BlockingCancel wait until an action that is already
                // running has finished.
                acquired = _executionSemaphore.Acquire(1, TimeSpan.MaxValue);
            }
            catch (InvalidOperationException)
            {
                return;
            }
            using (acquired)
                _action();
        }
    }

    public sealed class DelayedJobExecuter : IDelayedJobExecuter
    {
        readonly IJobExecuter _jobExecuter;

        public DelayedJobExecuter(IJobExecuter jobExecuter)
        {
            AdvancedGuard.CheckValuesNotNull(new { jobExecuter });
            _jobExecuter = jobExecuter;
        }

        public ICancelableDelayedJob AddDelayedJob(TimeSpan delay, Action action)
        {
            // Negative delays are rejected here; DelayedJob then applies its own IsValidDelay
            // check.
            Guard.CheckZeroOrPositive(delay, "delay");
            AdvancedGuard.CheckValuesNotNull(new { action });
            return new DelayedJob(_jobExecuter, delay, action);
        }
    }
}

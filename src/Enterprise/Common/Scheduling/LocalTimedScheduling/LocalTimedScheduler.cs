/*
 * Polls a set of task schedules at a fixed period. The constructor starts a periodic job that
 * calls Pulse every pollPeriod. Each Pulse asks every current runner to run its task if it is due.
 * UpdateSchedules replaces the whole runner array with new runners, so every next start time is
 * recomputed from the current time. Dispose cancels the periodic job.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Collections;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Scheduling.LocalTimedScheduling
{
    [Concurrent]
    public sealed class LocalTimedScheduler : IDisposable
    {
        readonly ILocalTaskRunnerFactory _taskRunnerFactory;
        readonly ICurrentTimeProvider _currentTimeProvider;
        readonly ICancelableDelayedJob _pulseJob;
        /// <summary>
        /// The array starts empty, so a Pulse before the first UpdateSchedules does nothing. It is
        /// replaced as a whole, never changed in place, so a Pulse walks either the old array or
        /// the new one.
        /// </summary>
        LocalTimedTaskScheduleRunner[] _taskScheduleRunners = new LocalTimedTaskScheduleRunner[0];

        public LocalTimedScheduler(IDelayedJobExecuter delayedJobExecuter,
            ILocalTaskRunnerFactory taskRunnerFactory, ICurrentTimeProvider currentTimeProvider, TimeSpan pollPeriod)
        {
            _taskRunnerFactory = taskRunnerFactory;
            _currentTimeProvider = currentTimeProvider;
            // The fields Pulse reads are assigned before the periodic job starts.
            _pulseJob = delayedJobExecuter.StartPeriodicJob(pollPeriod, Pulse);
        }

        public void UpdateSchedules(IEnumerable<TaskSchedule> taskSchedules)
        {
            _taskScheduleRunners = taskSchedules.Select(
                schedule => new LocalTimedTaskScheduleRunner(
                    schedule.NextTimeCalculator, _taskRunnerFactory.GetTaskRunner(schedule.TaskId),
                    _currentTimeProvider)).ToArray();
        }

        public void Dispose()
        {
            _pulseJob.Cancel();
        }

        void Pulse()
        {
            _taskScheduleRunners.ForEach(runner => runner.RunTaskIfItsTime());
        }
    }
}

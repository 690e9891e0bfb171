/*
 * Decides, on each poll, whether one task is due. It stores the next start time from its
 * calculator. Once the current local time reaches that time, it runs the task and asks for the
 * next time strictly after now. Several missed occurrences therefore lead to one run, not one per
 * occurrence.
 */
using System;
using Enterprise.Common.Scheduling.NextTimeCalculators;

namespace Enterprise.Common.Scheduling.LocalTimedScheduling
{
    public sealed class LocalTimedTaskScheduleRunner
    {
        DateTime _nextStartTime;
        readonly INextTimeCalculator _nextTimeCalculator;
        readonly ITaskRunner _taskRunner;
        readonly ICurrentTimeProvider _currentTimeProvider;

        public LocalTimedTaskScheduleRunner(INextTimeCalculator nextTimeCalculator, ITaskRunner taskRunner, ICurrentTimeProvider currentTimeProvider)
        {
            _nextTimeCalculator = nextTimeCalculator;
            _taskRunner = taskRunner;
            _currentTimeProvider = currentTimeProvider;
            UpdateNextStartTime(_currentTimeProvider.GetCurrentLocalTime());
        }

        public void RunTaskIfItsTime()
        {
            DateTime currentTime = _currentTimeProvider.GetCurrentLocalTime();
            // The check is inclusive: with a start time of 10:00, a poll at exactly 10:00 runs the
            // task.
            if (currentTime < _nextStartTime) return;
            _taskRunner.Run(TaskStartReason.Scheduled);
            // The next time is computed from the time this poll read, not from the old start time.
            UpdateNextStartTime(currentTime);
        }

        void UpdateNextStartTime(DateTime lowerBound)
        {
            DateTime nextStartTime = _nextTimeCalculator.GetNextTime(lowerBound);
            // A result no later than the lower bound would make the task due again on every poll.
            // For example, lower bound 10:00 with result 10:00 throws here.
            Guard.CheckTrue(nextStartTime > lowerBound, "INextTimeCalculator returned invalid next start time");
            Guard.CheckTrue(nextStartTime.IsLocalOrNeverRunTime(), "INextTimeCalculator returned non-local time");
            _nextStartTime = nextStartTime;
        }
    }
}

/*
 * Finds the next moment on one of the schedule's weekdays at its time of day, strictly after the
 * lower bound. An empty day list returns Never.
 */
using System;
using System.Linq;

namespace Enterprise.Common.Scheduling.NextTimeCalculators
{
    public class DaysOfWeekScheduleNextTimeCalculator : INextTimeCalculator
    {
        readonly DayOfWeekSchedule _schedule;

        public DaysOfWeekScheduleNextTimeCalculator(DayOfWeekSchedule schedule)
        {
            AdvancedGuard.CheckValuesNotNull(new { schedule });
            _schedule = schedule;
        }

        public DateTime GetNextTime(DateTime lowerBoundExclusive)
        {
            if (_schedule.Days.Count == 0)
                return DateTimeExtensions.Never;

            // The lower bound's day is skipped when its time has already reached the schedule
            // time. Example: days Mon and Wed at 09:00, lower bound Monday 09:00. The shift is 1,
            // Tuesday doesn't match, so the result is Wednesday 09:00. Seven probes cover every
            // weekday, so First always finds a match.
            int daysStartShift = lowerBoundExclusive.TimeOfDay >= _schedule.TimeOfDay ? 1 : 0;
            return Enumerable.Range(daysStartShift, 7).Select(shiftInDays => lowerBoundExclusive.AddDays(shiftInDays))
                .First(probeDate => _schedule.Days.Contains(probeDate.DayOfWeek)).Date.Add(_schedule.TimeOfDay);
        }
    }
}

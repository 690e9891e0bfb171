/*
 * Time-of-day schedule plus a single day of the week.
 */
using System;

namespace Enterprise.Configuration.Subsets.Scheduling
{
    public interface IWeeklySchedule : IDayTimeDefinedSchedule
    {
        DayOfWeek DayOfWeek { get; set; }
    }
}

/*
 * Time-of-day schedule limited to a chosen collection of weekdays.
 */
using System;
using System.Collections.Generic;

namespace Enterprise.Configuration.Subsets.Scheduling
{
    public interface IDaysOfWeekSchedule : IDayTimeDefinedSchedule
    {
        ICollection<DayOfWeek> SpecifiedDaysOfWeek { get; set; }
    }
}

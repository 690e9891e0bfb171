/*
 * Time-of-day schedule plus the date of its single run.
 */
using System;

namespace Enterprise.Configuration.Subsets.Scheduling
{
    public interface IOnceRunSchedule : IDayTimeDefinedSchedule
    {
        DateTime RunDate { get; set; }
    }
}

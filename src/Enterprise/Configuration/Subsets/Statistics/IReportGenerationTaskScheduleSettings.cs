/*
 * Report schedule: a type that picks the period-of-days, weekly or monthly schedule, plus a
 * modification time.
 */
using System;
using Enterprise.Configuration.Subsets.Scheduling;

namespace Enterprise.Configuration.Subsets.Statistics
{
    public interface IReportGenerationTaskScheduleSettings
    {
        ReportGenerationTaskScheduleType ScheduleType { get; set; }

        IPeriodOfDaysSchedule PeriodOfDaysSchedule { get; set; }

        /// <summary>
        /// Typed as a days-of-week schedule, so it can hold several days rather than one.
        /// </summary>
        IDaysOfWeekSchedule  WeeklySchedule { get; set; }

        IMonthlySchedule MonthlySchedule { get; set; }

        DateTime ModificationTime { get; set; }
    }
}

/*
 * Extends the report template with scheduling: a switch for scheduled generation, a schedule type
 * that defaults to Daily, and one schedule object each for daily, weekly and monthly runs.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Scheduling;
using Enterprise.Configuration.Subsets.Statistics;

namespace Configuration.SecurityForExchange.Statistics
{
    public interface IScheduledReportTemplateSubset : IReportTemplateConfigurationSubset
    {
        bool PerformScheduledGeneration { get; set; }

        [DefaultPropertyValue(StatisticsScheduleType.Daily)]
        StatisticsScheduleType ScheduleType { get; set; }

        IEveryDaySchedule DailySchedule { get; set; }

        IWeeklySchedule WeeklySchedule { get; set; }

        IMonthlySchedule MonthlySchedule { get; set; }
    }
}

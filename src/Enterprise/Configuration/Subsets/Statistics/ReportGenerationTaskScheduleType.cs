/*
 * Report schedule kinds, each with a localized label, numbered 0 to 2 in declaration order.
 */
using Enterprise.Common.Localizing;

namespace Enterprise.Configuration.Subsets.Statistics
{
    public enum ReportGenerationTaskScheduleType
    {
        [LocalizationId("Reports_PeriodOfDays")] PeriodOfDays,
        [LocalizationId("Reports_Weekly")] Weekly,
        [LocalizationId("Reports_Monthly")] Monthly
    }
}

/*
 * Statistics schedule kinds: daily, weekly or monthly, numbered 0 to 2.
 */
namespace Enterprise.Configuration.Subsets.Statistics
{
    public enum StatisticsScheduleType
    {
        Daily,
        Weekly,
        Monthly
    }
}

/*
 * Three period units, Minute 0, Hour 1 and Day 2, each with a LocalizationId string.
 */
using Enterprise.Common.Localizing;

namespace Enterprise.Common.Scheduling
{
    public enum PeriodType
    {
        [LocalizationId("Update_IntervalMinute")]
        Minute,
        [LocalizationId("Update_IntervalHour")]
        Hour,
        [LocalizationId("Update_IntervalDay")]
        Day,
    }
}

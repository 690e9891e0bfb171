/*
 * Lists units for statistics retention, from Year down to Day, with localized names.
 */
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Statistics
{
    [EnumLocalizerType(typeof(StatisticsStorageDurationUnitLocalizer))]
    public enum StatisticsStorageDurationUnit
    {
        Year,
        Month,
        Week,
        Day
    }
}

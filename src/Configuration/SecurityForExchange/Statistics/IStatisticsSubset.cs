/*
 * Controls whether statistics are stored and for how long. Storage is on by default, and data is
 * kept for 1 to 999 units, defaulting to one Year.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Validation;

namespace Configuration.SecurityForExchange.Statistics
{
    public interface IStatisticsSubset
    {
        [DefaultPropertyValue(true)]
        bool StoreStatistics { get; set; }

        [DefaultPropertyValue(1)]
        [IntRangeValidator(LowerBound = 1, UpperBound = 999)]
        int StorageDuration { get; set; }

        [DefaultPropertyValue(StatisticsStorageDurationUnit.Year)]
        StatisticsStorageDurationUnit StorageDurationUnit { get; set; }
    }
}

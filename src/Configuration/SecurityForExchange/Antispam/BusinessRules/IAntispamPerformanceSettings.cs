/*
 * Limits antispam work per message with a timeout and a maximum message size, each range-checked.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Validation;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    public interface IAntispamPerformanceSettings
    {
        [DefaultPropertyValue(30)]
        [IntRangeValidator(LowerBound = 1, UpperBound = 600)]
        int TimeoutInSeconds { get; set; }

        /// <summary>
        /// Accepts 1 to 20480 KB, which is up to 20 MB, and defaults to 1536 KB, which is 1.5 MB.
        /// </summary>
        [IntRangeValidator(LowerBound = 1, UpperBound = 20480)]
        [DefaultPropertyValue(1536)]
        int MessageMaximumSizeInKb { get; set; }
    }
}

/*
 * Holds an optional age limit for background scanning. It is off by default, with a day count from
 * 1 to 364 that defaults to 3.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Validation;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IVsapiBackgroundScanningLowerAgeLimitSettings
    {
        [DefaultPropertyValue(false)]
        bool Enabled { get; set; }

        [DefaultPropertyValue(3)]
        [IntRangeValidator(LowerBound = 1, UpperBound = 364)]
        int DayCount { get; set; }
    }
}

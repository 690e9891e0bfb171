/*
 * Holds VSAPI scanning options. Scanning is on by default, with an optional stop after an interval
 * of 1 to 48 (default 3), and attachment-only background scanning is off by default.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Validation;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IVsapiScanningSettings
    {
        [DefaultPropertyValue(false)]
        bool EnableStopping { get; set; }

        [DefaultPropertyValue(3)]
        [IntRangeValidator(LowerBound = 1, UpperBound = 48)]
        int StoppingInterval { get; set; }

        [DefaultPropertyValue(true)]
        bool Enabled { get; set; }

        [DefaultPropertyValue(false)]
        bool BackgroundScanningAttachmentMessagesOnly { get; set; }
    }
}

/*
 * Holds top-level antispam options: the master switch (off by default), the filtration severity,
 * probable-spam marking, and which document formats are parsed (each off by default).
 */
using Configuration.SecurityForExchange.Antispam.Engine;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    public interface IAntispamGeneralSettings
    {
        [DefaultPropertyValue(false)]
        bool ProtectionEnabled { get; set; }

        /// <summary>
        /// Defaults to Standard, the second of the four FiltrationSeverity levels with value 2, and
        /// is exposed under the SPAM_RATE_LIMIT option name.
        /// </summary>
        [DefaultPropertyValue(FiltrationSeverity.Standard)]
        [DynamicOptionName("SPAM_RATE_LIMIT")]
        FiltrationSeverity Severity { get; set; }

        [DefaultPropertyValue(true)]
        [DynamicOptionName("PROBABLE_SPAM_ON")]
        bool MarkProbableSpam { get; set; }

        [DefaultPropertyValue(false)]
        bool ParseMsoffice { get; set; }

        [DefaultPropertyValue(false)]
        bool ParseRtf { get; set; }

        [DefaultPropertyValue(false)]
        bool ParsePdf { get; set; }
    }
}

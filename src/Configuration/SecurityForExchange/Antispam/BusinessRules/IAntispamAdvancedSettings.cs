/*
 * Collects advanced antispam options on top of the inherited ICytazoSettings: header and subject
 * heuristics, DNS and SPF checks, blocklist defaults, language filters and engine switches. Each
 * property carries a default through DefaultPropertyValue. Those tied to a named engine option
 * also carry DynamicOptionName. Both timeouts are bounded by IntRangeValidator.
 */
using Configuration.SecurityForExchange.Antispam.Engine;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Cytazo;
using Enterprise.Configuration.Validation;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    /// <summary>
    /// Inherits the CYTAZO settings, so these options travel together with them.
    /// </summary>
    public interface IAntispamAdvancedSettings : ICytazoSettings
    {
        [DefaultPropertyValue(true)]
        bool AddXHeaders { get; set; }

        [DefaultPropertyValue(false)]
        bool IgnoreConnectionTrust { get; set; }

        [DefaultPropertyValue(true)]
        bool EnablePostmasterAddressExclusion { get; set; }

        /// <summary>
        /// This and the next five options are header and subject heuristics. Each is on by default
        /// and is mapped to its own HEADERS_ option name.
        /// </summary>
        [DefaultPropertyValue(true)]
        [DynamicOptionName("HEADERS_TO_UNDISCLOSED")]
        bool ConsiderUndisclosedRecipients { get; set; }

        [DefaultPropertyValue(true)]
        [DynamicOptionName("HEADERS_FROM_OR_TO_DIGITS")]
        bool ConsiderDigitsInAddresses { get; set; }

        [DefaultPropertyValue(true)]
        [DynamicOptionName("HEADERS_FROM_OR_TO_NO_DOMAIN")]
        bool ConsiderDomainPartAbsenceInAddress { get; set; }

        [DefaultPropertyValue(true)]
        [DynamicOptionName("HEADERS_SUBJECT_TOO_LONG")]
        bool ConsiderTooLongSubject { get; set; }

        [DefaultPropertyValue(true)]
        [DynamicOptionName("HEADERS_SUBJECT_WS_OR_DOTS")]
        bool ConsiderWhitespacesOrDotsInSubject { get; set; }

        [DefaultPropertyValue(true)]
        [DynamicOptionName("HEADERS_SUBJECT_DIGIT_OR_TIME_ID")]
        bool ConsiderDigitIdOrTimestampInSubject { get; set; }

        [DefaultPropertyValue(true)]
        bool UseDns { get; set; }

        /// <summary>
        /// Accepts 1 to 600 and defaults to 10, so a value such as 0 or 601 falls outside the
        /// IntRangeValidator bounds.
        /// </summary>
        [DefaultPropertyValue(10)]
        [IntRangeValidator(LowerBound = 1, UpperBound = 600)]
        int DnsTimeout { get; set; }

        [DefaultPropertyValue(true)]
        [DynamicOptionName("DNS_HOST_IN_DNS")]
        bool CheckSenderIpInDns { get; set; }

        /// <summary>
        /// SPF checking is off by default, while the DNS checks above are on by default.
        /// </summary>
        [DefaultPropertyValue(false)]
        bool UseSpf { get; set; }

        [DefaultPropertyValue(true)]
        bool UseDnsBlacklistDefault { get; set; }

        [DefaultPropertyValue(false)]
        bool UseUrgentDetectionSystem { get; set; }

        /// <summary>
        /// Has the same 1 to 600 bounds and the same default of 10 as DnsTimeout.
        /// </summary>
        [IntRangeValidator(LowerBound = 1, UpperBound = 600)]
        [DefaultPropertyValue(10)]
        int UrgentDetectionSystemTimeout { get; set; }

        /// <summary>
        /// All four language options are off by default, so no language is treated as spam unless
        /// it is enabled here.
        /// </summary>
        [DefaultPropertyValue(false)]
        [DynamicOptionName("LANG_CHINESE")]
        bool TreatChineseAsSpam { get; set; }

        [DynamicOptionName("LANG_KOREAN")]
        [DefaultPropertyValue(false)]
        bool TreatKoreanAsSpam { get; set; }

        [DefaultPropertyValue(false)]
        [DynamicOptionName("LANG_THAI")]
        bool TreatThaiAsSpam { get; set; }

        [DefaultPropertyValue(false)]
        [DynamicOptionName("LANG_JAPANESE")]
        bool TreatJapaneseAsSpam { get; set; }

        [DefaultPropertyValue(true)]
        bool UseGsg { get; set; }

        [DefaultPropertyValue(true)]
        bool UseSpamUrlRealtimeBlocklistsDefault { get; set; }

        [DefaultPropertyValue(false)]
        [DynamicOptionName("DNS_DYNAMIC_RESOLVED_FROM")]
        bool UseSenderDnsDynamicResolving { get; set; }
    }
}

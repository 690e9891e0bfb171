/*
 * Holds antiphishing settings: an on/off switch that is enabled by default, and the action applied
 * to phishing messages.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    public interface IAntiphishingSettings
    {
        [DefaultPropertyValue(true)]
        bool ProtectionEnabled { get; set; }

        IAntispamAction PhishingAction { get; set; }
    }
}

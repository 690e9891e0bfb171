/*
 * Holds a single switch for content reputation checking, which stays off unless enabled.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    public interface IContentReputationSettings
    {
        [DefaultPropertyValue(false)]
        bool IsContentReputationEnabled { get; set; }
    }
}

/*
 * Extends the updater connection settings with a switch, on by default, for using the default
 * proxy settings.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Updates;

namespace Configuration.SecurityForExchange.Updates
{
    public interface IBasesDistributionConnectionSettings : IUpdaterConnectionSettingsSubset2
    {
        [DefaultPropertyValue(true)]
        bool UseDefaultProxySettings { get; set; }
    }
}

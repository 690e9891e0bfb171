/*
 * Builds a dictionary that gives each of eight ConfigurationArea values a display string from the
 * resource provider, and returns a new dictionary on every call.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.SubsetsClassification
{
    public class ConfigurationAreaLocalizer : IEnumLocalizer<ConfigurationArea>
    {
        public IDictionary<ConfigurationArea, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
        {
            var result = new Dictionary<ConfigurationArea, string>();

            // The three protection areas reuse the protection pane strings. Updates, logging,
            // reports, notifications and kernel use the import/export configuration strings, so
            // changing one of those resources also changes the label shown here.
            result.Add(ConfigurationArea.HubProtection, resourceProvider.GetString_Protection_Hub());
            result.Add(ConfigurationArea.MailboxProtection, resourceProvider.GetString_Protection_MailboxAntivirusPane());
            result.Add(ConfigurationArea.AntivirusProtectionExclusions, resourceProvider.GetString_Protection_AntivirusExclusionSettings());
            result.Add(ConfigurationArea.Updates, resourceProvider.GetString_ImportExportConfiguration_UpdatesConfiguration());
            result.Add(ConfigurationArea.Logging, resourceProvider.GetString_ImportExportConfiguration_LoggingConfiguration());
            result.Add(ConfigurationArea.Reports, resourceProvider.GetString_ImportExportConfiguration_ReportsConfiguration());
            result.Add(ConfigurationArea.Notifications, resourceProvider.GetString_ImportExportConfiguration_NotificationsConfiguration());
            // An area left out of this list gets no entry, and Add throws if the same area is
            // added twice.
            result.Add(ConfigurationArea.Kernel, resourceProvider.GetString_ImportExportConfiguration_KernelConfiguration());

            return result;
        }
    }
}

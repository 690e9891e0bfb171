/*
 * Detects installed Exchange server roles and their configured versions from registry keys under
 * HKEY_LOCAL_MACHINE. ListRoles probes the newest key root first and falls back to older ones, and
 * GetVersion takes a version from whatever ListRoles returns.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Enterprise.Common;

namespace InfoCollector.Miscellaneous
{
    public class ExchangeInfoProvider : IExchangeInfoProvider
    {
        #region fields

        /// <summary>
        /// The v8.0 root lies under Microsoft\Exchange, while the v14 and v15 roots lie under
        /// Microsoft\ExchangeServer.
        /// </summary>
        private const string SoftwareMicrosoftExchangev80 = @"Software\Microsoft\Exchange\v8.0";
        private const string SoftwareMicrosoftExchangev14 = @"SOFTWARE\Microsoft\ExchangeServer\v14";
        private const string SoftwareMicrosoftExchangev15 = @"SOFTWARE\Microsoft\ExchangeServer\v15";
        /// <summary>
        /// The value read under each role key. A missing or empty value means the role is not
        /// reported.
        /// </summary>
        private const string ExchangeConfiguredVersion = "ConfiguredVersion";

        /// <summary>
        /// Only these five role keys are probed. Each role found becomes a dictionary key under
        /// exactly this name.
        /// </summary>
        private static readonly string[] ExchangeServerInterstingRoles =
        {
            "MailboxRole", "ClientAccessRole", "UnifiedMessagingRole", "HubTransportRole", "EdgeTransportRole"
        };

        #endregion

        #region methods

        /// <summary>
        /// Returns the version of the first role found, assuming all installed roles share one
        /// version; dictionary order is not guaranteed, so with differing versions the result may
        /// be any of them. Empty when no Exchange role is installed.
        /// </summary>
        public string GetVersion()
        {
            // Returns on the first iteration, so reaching the trace line means the dictionary was
            // empty.
            foreach (var roleVersion in ListRoles().Values)
            {
                return roleVersion;
            }

            Trace.WriteLine("Could not find any Exchange Role installed on this computer, failed to detect Exchange version.");
            return string.Empty;
        }

        public Dictionary<string, string> ListRoles()
        {
            // The first root with at least one role wins, so a machine with both v15 and v14 keys
            // reports only the v15 roles. The v8.0 result is returned as it is, possibly empty.
            var dictionary = ListRolesForParticularExchangeVersion(SoftwareMicrosoftExchangev15);
            if (dictionary.Count > 0)
            {
                return dictionary;
            }

            dictionary = ListRolesForParticularExchangeVersion(SoftwareMicrosoftExchangev14);
            if (dictionary.Count > 0)
            {
                return dictionary;
            }

            return ListRolesForParticularExchangeVersion(SoftwareMicrosoftExchangev80);
        }

        private static Dictionary<string, string> ListRolesForParticularExchangeVersion(string rootRegistryPath)
        {
            var dictionary = new Dictionary<string, string>();

            foreach (var role in ExchangeServerInterstingRoles)
            {
                // For example, the v14 root and MailboxRole give
                // SOFTWARE\Microsoft\ExchangeServer\v14\MailboxRole.
                var registryPath = string.Format(@"{0}\{1}", rootRegistryPath, role);
                var version = Microsoft.Win32.Registry.LocalMachine.Get32BitValueOn64BitSystem(registryPath, ExchangeConfiguredVersion);
                if (!string.IsNullOrEmpty(version))
                {
                    // Add cannot collide, because each role name occurs once in the array.
                    dictionary.Add(role, version);
                }
            }

            return dictionary;
        }
        #endregion
    }
}

namespace Enterprise.Common.Localizing;

using System;
/// <summary>
/// Provides strongly-typed access to all resources.
/// </summary>
public static class ResourcesBrandInvariantResourceProviderHelper 
{
#region Strings

        /// <summary>
        ///  The value: X-{0}-Info.
        ///
        /// Name of antispam filter agent header with additional info written by OP antispam filter agents.
        /// </summary>
        public static string GetString_Antispam_NewHeaderName_Info(this IResourceProvider resourceProvider)
        {
            // All accessors in this class share this null check and a fixed, non-parameter
            // exception text.
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The value holds a {0} placeholder, so callers must string.Format it before using it
            // as a header name.
            var result = (string)resourceProvider.GetResource("Antispam_NewHeaderName_Info");
            return result;
        }
        /// <summary>
        ///  The value: X-{0}-InterceptorStatus.
        ///
        /// Name of antispam filter agent header with info about the status of the OP Antispam service used to filter out the message.
        /// </summary>
        public static string GetString_Antispam_NewHeaderName_InterceptorStatus(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // This value is the same as the antiphishing InterceptorStatus value; the two headers
            // differ only by what is substituted for {0}.
            var result = (string)resourceProvider.GetResource("Antispam_NewHeaderName_InterceptorStatus");
            return result;
        }
        /// <summary>
        ///  The value: X-{0}-InterceptorStatus.
        ///
        /// Name of antiphishing filter agent header with the status of the Antiphishing service that filtered out the message.
        /// </summary>
        public static string GetString_Antiphishing_NewHeaderName_InterceptorStatus(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Shares its value with the antispam InterceptorStatus resource; keep the two distinct
            // only through the {0} argument.
            var result = (string)resourceProvider.GetResource("Antiphishing_NewHeaderName_InterceptorStatus");
            return result;
        }
        /// <summary>
        ///  The value: X-{0}-Info.
        ///
        /// Name of antiphishing filter agent header with the additional info written by the Antiphishing service.
        /// </summary>
        public static string GetString_Antiphishing_NewHeaderName_Info(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Contains a {0} placeholder; format before use.
            var result = (string)resourceProvider.GetResource("Antiphishing_NewHeaderName_Info");
            return result;
        }
        /// <summary>
        ///  The value: X-{0}-Method.
        ///
        /// Name of antiphishing filter agent header containing information about the methods with which message has been analyzed for phishing.
        /// </summary>
        public static string GetString_Antiphishing_NewHeaderName_Method(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Same value as the antispam Method resource; formatting with {0} tells them apart.
            var result = (string)resourceProvider.GetResource("Antiphishing_NewHeaderName_Method");
            return result;
        }
        /// <summary>
        ///  The value: X-{0}-Bases.
        ///
        /// Name of antiphishing filter agent header containing pipe-separated list of signature bases that were used to match the message.
        /// </summary>
        public static string GetString_Antiphishing_NewHeaderName_Bases(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The header carries a pipe-separated list, so consumers must split on '|'.
            var result = (string)resourceProvider.GetResource("Antiphishing_NewHeaderName_Bases");
            return result;
        }
        /// <summary>
        ///  The value: X-{0}-Method.
        ///
        /// Name of antispam filter agent header with the methods with which message has been analyzed for spam.
        /// </summary>
        public static string GetString_Antispam_NewHeaderName_Method(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Contains a {0} placeholder; format before use.
            var result = (string)resourceProvider.GetResource("Antispam_NewHeaderName_Method");
            return result;
        }
        /// <summary>
        ///  The value: X-{0}-Rate.
        ///
        /// Name of antispam filter agent header with the spam rate calculated by the OP Antispam service for this particular message.
        /// </summary>
        public static string GetString_Antispam_NewHeaderName_Rate(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Contains a {0} placeholder; format before use.
            var result = (string)resourceProvider.GetResource("Antispam_NewHeaderName_Rate");
            return result;
        }
        /// <summary>
        ///  The value: X-{0}-Status.
        ///
        /// Name of antispam filter agent header.
        /// </summary>
        public static string GetString_Antispam_NewHeaderName_Status(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Contains a {0} placeholder; format before use.
            var result = (string)resourceProvider.GetResource("Antispam_NewHeaderName_Status");
            return result;
        }
        /// <summary>
        ///  The value: X-{0}-Version.
        ///
        /// Name of antispam filter agent header with the version of the OP Antispam service used to filter out the message.
        /// </summary>
        public static string GetString_Antispam_NewHeaderName_Version(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Contains a {0} placeholder; format before use.
            var result = (string)resourceProvider.GetResource("Antispam_NewHeaderName_Version");
            return result;
        }
        /// <summary>
        ///  The value: X-{0}-Info.
        ///
        /// Name of antivirus filter agent header with additional info written by OP antispam filter agents.
        /// </summary>
        public static string GetString_Antivirus_NewHeaderName_Info(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Shares its value with the antispam and antiphishing Info resources; only {0} tells
            // them apart.
            var result = (string)resourceProvider.GetResource("Antivirus_NewHeaderName_Info");
            return result;
        }
        /// <summary>
        ///  The value: X-{0}-InterceptorStatus.
        ///
        /// Name of antivirus filter agent header with info about the status of the OP Antispam service used to filter out the message.
        /// </summary>
        public static string GetString_Antivirus_NewHeaderName_InterceptorStatus(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Shares its value with the other InterceptorStatus resources; format with {0} before
            // use.
            var result = (string)resourceProvider.GetResource("Antivirus_NewHeaderName_InterceptorStatus");
            return result;
        }
        /// <summary>
        ///  The value: SPS-OP.
        ///
        /// Name of antivirus vendor used when working in Transport.
        /// </summary>
        public static string GetString_Antivirus_StampVendorName(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Returned as a plain string with no placeholders.
            var result = (string)resourceProvider.GetResource("Antivirus_StampVendorName");
            return result;
        }
        /// <summary>
        ///  The value: OP anti-spam filter agent.
        ///
        /// Name of antispam filter agent in the Exchange server.
        /// </summary>
        public static string GetString_Installer_AntispamFilterAgentName(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // This name identifies the agent in the Exchange server, so a change would no longer
            // match agents already registered under the old name.
            var result = (string)resourceProvider.GetResource("Installer_AntispamFilterAgentName");
            return result;
        }
        /// <summary>
        ///  The value: OP anti-spam routing filter agent.
        ///
        /// Name of routing antispam filter agent in the Exchange server Edge Transport role.
        /// </summary>
        public static string GetString_Installer_RoutingAntispamFilterAgentName(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Must differ from the antispam filter agent name, since both agents are registered
            // side by side.
            var result = (string)resourceProvider.GetResource("Installer_RoutingAntispamFilterAgentName");
            return result;
        }
        /// <summary>
        ///  The value: OP anti-virus filter agent.
        ///
        /// Name of antivirus filter agent in the Exchange server.
        /// </summary>
        public static string GetString_Installer_AntivirusFilterAgentName(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Registered agent name; keep it stable across installs.
            var result = (string)resourceProvider.GetResource("Installer_AntivirusFilterAgentName");
            return result;
        }
        /// <summary>
        ///  The value: OPServices/Cytazo/ProductFolders.
        ///
        /// Relative path in configuration store for product folders subset.
        /// </summary>
        public static string GetString_Installer_ProductFoldersSubsetRegistryPath(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Uses forward slashes as separators; callers take it as a relative path in the
            // configuration store.
            var result = (string)resourceProvider.GetResource("Installer_ProductFoldersSubsetRegistryPath");
            return result;
        }
        /// <summary>
        ///  The value: Domains.
        ///
        /// Name of the root container in Active Directory.
        /// </summary>
        public static string GetString_Installer_RootActiveDirectoryContainerName(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Used as a container name in Active Directory, so a change would point lookups at a
            // different container.
            var result = (string)resourceProvider.GetResource("Installer_RootActiveDirectoryContainerName");
            return result;
        }
        /// <summary>
        ///  The value: OPAppConfig.
        ///
        /// Name of root empty object serialized into Active Directory
        /// </summary>
        public static string GetString_Installer_RootActiveDirectoryObjectName(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Names the root object written to Active Directory; readers and writers must use the
            // same value.
            var result = (string)resourceProvider.GetResource("Installer_RootActiveDirectoryObjectName");
            return result;
        }
        /// <summary>
        ///  The value: OPAdminConsoleMutex.
        ///
        /// Name of the mutex used by administration console to prevent multiple instances.
        /// </summary>
        public static string GetString_Installer_AdminConsoleMutexName(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Instances detect each other only through this mutex name, so every console build
            // must share it.
            var result = (string)resourceProvider.GetResource("Installer_AdminConsoleMutexName");
            return result;
        }
        /// <summary>
        ///  The value: Security.
        ///
        /// Installation directory name (one directory is used for all applications and services).
        /// </summary>
        public static string GetString_Installer_InstallDirName(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // This value is the same as the event log category; the two resources are independent
            // and can diverge.
            var result = (string)resourceProvider.GetResource("Installer_InstallDirName");
            return result;
        }
        /// <summary>
        ///  The value: system.
        ///
        /// Licensing application name. Assigned by Licensing System.
        /// </summary>
        public static string GetString_Licensing_ApplicationInfo(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Returned as a plain string; the doc comment says its value is assigned by the
            // licensing system.
            var result = (string)resourceProvider.GetResource("Licensing_ApplicationInfo");
            return result;
        }
        /// <summary>
        ///  The value: SPS_.
        ///
        /// Prefix of the server log file into which diagnostic messages are recorded.
        /// </summary>
        public static string GetString_Logging_ServerLogPrefix(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // A prefix only; callers append the rest of the log file name.
            var result = (string)resourceProvider.GetResource("Logging_ServerLogPrefix");
            return result;
        }
        /// <summary>
        ///  The value: Cytazo.ObjectStore.
        ///
        /// Namespace identifier in the ObjectStore.
        /// </summary>
        public static string GetString_ObjectStore_NamespaceId(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Plain string lookup under the ObjectStore_NamespaceId key.
            var result = (string)resourceProvider.GetResource("ObjectStore_NamespaceId");
            return result;
        }
        /// <summary>
        ///  Gets the name of the MSI installator used by the bootstrapper.
        /// </summary>
        public static string GetString_Bootstrapper_MsiInstallator(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Same lookup pattern; the value is read from resources on each call.
            var result = (string)resourceProvider.GetResource("Bootstrapper_MsiInstallator");
            return result;
        }
        /// <summary>
        ///  Gets the application identifier of the watchdog service.
        /// </summary>
        public static string GetString_Installer_WatchdogApplicationId(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Same lookup pattern; a non-string resource throws on the cast.
            var result = (string)resourceProvider.GetResource("Installer_WatchdogApplicationId");
            return result;
        }
        /// <summary>
        ///  The value: security_installation_log.txt.
        ///
        /// File name of installation log in application dir.
        /// </summary>
        public static string GetString_Installer_InstallationLogFileName(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // A file name only; callers combine it with the application directory.
            var result = (string)resourceProvider.GetResource("Installer_InstallationLogFileName");
            return result;
        }
        /// <summary>
        ///  The value: Security.
        ///
        /// Name of category used by installer to report events into system event log.
        /// </summary>
        public static string GetString_Installer_EventLogCategory(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Event source category; a change would separate new events from older ones in the
            // log.
            var result = (string)resourceProvider.GetResource("Installer_EventLogCategory");
            return result;
        }
        /// <summary>
        ///  The value: securityd.
        ///
        /// Gets the name of the service.
        /// </summary>
        public static string GetString_Installer_ServiceName(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Service control lookups rely on this exact name, so a change would miss an existing
            // installed service.
            var result = (string)resourceProvider.GetResource("Installer_ServiceName");
            return result;
        }
        /// <summary>
        ///  The value: OP Antispam.
        ///
        /// Name of the category for the antispam performance counters.
        /// </summary>
        public static string GetString_PerformanceCounters_AntispamCategoryName(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // A changed category name makes counters under the old name unreachable until they are
            // re-registered.
            var result = (string)resourceProvider.GetResource("PerformanceCounters_AntispamCategoryName");
            return result;
        }
        /// <summary>
        ///  The value: OP Mailbox Antivirus.
        ///
        /// Name of the category for the antivirus mailbox performance counters.
        /// </summary>
        public static string GetString_PerformanceCounters_MailboxAntivirusCategoryName(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Same constraint: must match the category registered at install.
            var result = (string)resourceProvider.GetResource("PerformanceCounters_MailboxAntivirusCategoryName");
            return result;
        }
        /// <summary>
        ///  The value: OP Transport Antivirus.
        ///
        /// Name of the category for the antivirus transport plugin performance counters.
        /// </summary>
        public static string GetString_PerformanceCounters_TransportAntivirusCategoryName(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Same constraint: must match the category registered at install.
            var result = (string)resourceProvider.GetResource("PerformanceCounters_TransportAntivirusCategoryName");
            return result;
        }
        /// <summary>
        ///  The value: SecurityExchange.
        ///
        /// ProductId for application in MSI operations.
        /// </summary>
        public static string GetString_Installation_ProductId(this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Used as the product identifier in MSI operations, so it must stay the same across
            // upgrades.
            var result = (string)resourceProvider.GetResource("Installation_ProductId");
            return result;
        }
#endregion
}

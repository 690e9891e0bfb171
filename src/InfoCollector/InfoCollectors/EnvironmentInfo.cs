/*
 * Builds a plain-text report about the local machine once, in the constructor, and serves it as a
 * UTF-8 byte buffer through the info-aspect members. The report is assembled in a fixed order:
 * common environment text, then the Exchange version, roles and mailbox count, then cluster state,
 * then the product version and its service account. Mailbox counting runs a PowerShell pipeline
 * and wraps the outcome in a Failable, so a failure becomes text in the report rather than an
 * exception. The service account is read through WMI from the Win32_Service instances.
 */
using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Text;
using ClusterAwareness;
using ClusterAwareness.ActiveDirectory;
using ClusterAwareness.Interfaces;
using ClusterAwareness.Win32Imports;
using Common.Dag;
using Common.Helpers;
using Configuration.SecurityForExchange;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.InfoCollector;
using InfoCollector.Miscellaneous;
using InfoCollector.Properties;

namespace InfoCollector.InfoCollectors
{
    public sealed class EnvironmentInfo : IInfoAspect
    {
        #region consts

        /// <summary>
        /// Compared exactly against each Win32_Service Name property when looking up the product's
        /// service account.
        /// </summary>
        private const string ProductServiceName = "KSCM8";
        private const string ServiceRunningUnderAccountPropertyName = "StartName";
        private const string Win32Service = "Win32_Service";
        private const string NameProperty = "Name";
        #endregion

        #region fields

        /// <summary>
        /// The whole report, encoded once in the constructor; Size and ToStream both read this
        /// buffer, so the report does not change after construction.
        /// </summary>
        private readonly byte[] _allData;
        /// <summary>
        /// Kept as a field because DumpClusterInformation reads its ClusterInformation after the
        /// constructor has used it to build the server context.
        /// </summary>
        private readonly IDagClusterWatcher _dagClusterWatcher;

        #endregion

        #region ctor

        public EnvironmentInfo(IExchangeInfoProvider exchInfoProvider, IProgressTracker progressTracker)
        {
            Guard.CheckNotNull(exchInfoProvider, "exchInfoProvider");
            Guard.CheckNotNull(progressTracker, "progressTracker");

            progressTracker.ReportProgress(null, Resources.DetectingExchangeVersion);
            var directoryEntryFactory = new DirectoryEntryFactory(new EmptyComponentLogger());
            _dagClusterWatcher = new ActiveDirectoryDagClusterWatcher(directoryEntryFactory,
                new ActiveDirectoryPathResolver(directoryEntryFactory));
            var exchangeServerContext = new ExchangeServerContext(_dagClusterWatcher);
            var exchangeServerContextInfo = exchangeServerContext.Info;
            var exchangeServerVersions = new ExchangeVersion(exchInfoProvider);

            // _dagClusterWatcher must already be assigned at this point, because DumpGatheredData
            // reaches DumpClusterInformation, which reads it.
            string infos = DumpGatheredData(exchangeServerContextInfo, exchangeServerVersions);
            // Because of UTF-8, Size counts bytes, not characters: a report containing one 'é' is
            // one byte longer than its character count.
            _allData = Encoding.UTF8.GetBytes(infos);
        }
        #endregion

        #region IInfoAspect members

        public string Name
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Human-readable description of the type of data of this aspect.
        /// </summary>
        public string DataType
        {
            get { return "txt"; }
        }

        /// <summary>
        /// Raw data size in bytes.
        /// </summary>
        public long Size
        {
            get { return _allData.Length; }
        }

        /// <summary>
        /// (Last) Modification time of the data.
        /// </summary>
        public DateTime ModificationTime
        {
            // Gives the time of the read, not the time the data was gathered, so two reads return
            // different values even though the buffer stays the same.
            get { return DateTime.Now; }
        }

        /// <summary>
        /// Retrieves the raw stream representing the aspect.
        /// </summary>
        public Stream ToStream()
        {
            return new MemoryStream(_allData);
        }
        #endregion

        #region methods

        /// <summary>
        /// Returns the count, or a failure whose message completes the text 'Number of Mailboxes:
        /// ', since DumpExchangeServerInformation prints the Failable through its ToString.
        /// </summary>
        private static Failable<int> CountExchangeMailboxes(ExchangeVariety exchangeVariety, string exchangeServerName)
        {
            try
            {
                var script = new PowerShellScript(ConvertToExchangeVersion(exchangeVariety), new EmptyComponentLogger());
                // Single quotes are doubled because the name goes inside a single-quoted
                // PowerShell string; for example ex'01 becomes ex''01. A null name becomes an
                // empty string.
                var escapedServerName = (exchangeServerName ?? string.Empty).Replace("'", "''");
                // The @(...) wrappers force array results, so .Count yields 0 or 1 for empty or
                // single results. The braces are doubled because string.Format treats single
                // braces as placeholders.
                var countMailboxesScript = string.Format("@(@(Get-MailboxDatabase | ?{{$_.Server -eq '{0}'}}) | %{{Get-Mailbox -Database $_}}).Count", escapedServerName);
                var stringResult = script.Run(countMailboxesScript);
                return new Failable<int>(int.Parse(stringResult));
            }
            catch (Exception exception)
            {
                // Any exception ends here, including a non-numeric result that int.Parse rejects
                // and an unsupported variety from ConvertToExchangeVersion; the message is 'could
                // not be detected. ' followed by the original text.
                return new Failable<int>(new InvalidOperationException("could not be detected. " + exception.Message));
            }
        }

        /// <summary>
        /// Maps only the 2007, 2010 and 2013 varieties. Any other value throws, and
        /// CountExchangeMailboxes catches that.
        /// </summary>
        private static MicrosoftExchangeVersion ConvertToExchangeVersion(ExchangeVariety exchangeVariety)
        {
            switch (exchangeVariety)
            {
                case ExchangeVariety.Exchange2007:
                    return MicrosoftExchangeVersion.Version2007;

                case ExchangeVariety.Exchange2010:
                    return MicrosoftExchangeVersion.Version2010;

                case ExchangeVariety.Exchange2013:
                    return MicrosoftExchangeVersion.Version2013;

                default:
                    throw new InvalidEnumValueException(exchangeVariety);
            }
        }

        private string DumpGatheredData(ExchangeServerInfo exchangeServerContextInfo, ExchangeVersion exchangeServerVersions)
        {
            var sb = new StringBuilder();

            sb.AppendLine(EnvironmentInfoDescriber.DescribeCommonEnvironment());

            DumpExchangeServerInformation(sb, exchangeServerContextInfo, exchangeServerVersions);

            DumpClusterInformation(sb, exchangeServerContextInfo, exchangeServerVersions);

            DumpProductInformation(sb);

            return sb.ToString();
        }

        private static void DumpProductInformation(StringBuilder sb)
        {
            // When the product is absent, only the 'could not be detected' line is written and no
            // WMI lookup is made.
            if (RenviliaRuntimeEnvironment.ProductIsInstalled)
            {
                var version = RenviliaRuntimeEnvironment.ProductVersion;
                var productServiceStartName = GetProductServiceStartName();
                sb.AppendFormat("The Product Version of Daldario Security for Microsoft Exchange Server " +
                (string.IsNullOrEmpty(version) ? "could not be detected." : "is " + version));
                sb.AppendLine("\r\n");
                sb.AppendLine("The Product's service runs under this account: " + productServiceStartName);
            }
            else
            {
                sb.AppendFormat("The Product Version of Daldario Security for Microsoft Exchange Server could not be detected.");
            }
        }

        private static void DumpExchangeServerInformation(StringBuilder sb, ExchangeServerInfo exchangeServerContextInfo, ExchangeVersion exchangeServerVersions)
        {
            if (string.IsNullOrEmpty(exchangeServerVersions.Version))
            {
                sb.AppendLine("No Exchange Server has been detected on this machine.\r\n");
            }
            else
            {
                sb.Append("Exchange Server: ").AppendLine(exchangeServerVersions.Version);

                if (exchangeServerVersions.Roles.Count > 0)
                {
                    sb.AppendLine("Roles Installed:");
                    foreach (var item in exchangeServerVersions.Roles)
                    {
                        sb.AppendFormat("\t{0}:\t{1}\r\n", item.Key, item.Value);
                    }
                    sb.AppendLine();
                }
            }

            // This check is separate from the version branch above. The mailbox query runs only
            // when the mailbox role is present.
            if (exchangeServerVersions.HasMailboxRole)
            {
                var count = CountExchangeMailboxes(exchangeServerVersions.Variety, exchangeServerContextInfo.ExchangeServerName);
                sb.AppendFormat("Number of Mailboxes: {0}\r\n\r\n", count);
            }
        }

        private void DumpClusterInformation(StringBuilder sb, ExchangeServerInfo exchangeServerContextInfo, ExchangeVersion exchangeServerVersions)
        {
            var clusteringStatus = exchangeServerContextInfo.Status;
            if (clusteringStatus != ServerStatus.NotClustered)
            {
                sb.AppendFormat("The Cluster service is installed on this node{0}.",
                    Node.IsRunning ? " and running" : string.Empty);
                sb.AppendFormat(" The Node is in {0} state.", clusteringStatus);
            }
            else
            {
                sb.AppendFormat("The Cluster service is not installed on this node.\r\n");
            }

            if (exchangeServerVersions.Variety == ExchangeVariety.Exchange2010)
            {
                var clusterInformation = _dagClusterWatcher.ClusterInformation;
                sb.AppendLine(clusterInformation + " detected.");
            }
            // Passing "\r\n" to AppendLine leaves a blank line that separates this section from
            // the product section.
            sb.AppendLine("\r\n");
        }

        private static string GetProductServiceStartName()
        {
            // Enumerates every Win32_Service instance and takes the first whose Name equals the
            // product service name; the == comparison is case-sensitive.
            var productService =
                new ManagementClass(Win32Service) {Options = {UseAmendedQualifiers = true}}.GetInstances().ConvertAll(
                    item => (ManagementObject) item).FirstOrDefault(
                        service => service.GetPropertyValue(NameProperty).ToString() == ProductServiceName);

            // A missing service yields a resource message formatted with the service name, so this
            // line of the report is still filled.
            return productService == null
                ? string.Format(Properties.Resources.ProductServiceWasNotDetected, ProductServiceName)
                : productService.GetPropertyValue(ServiceRunningUnderAccountPropertyName).ToString();
        }
        #endregion
    }
}

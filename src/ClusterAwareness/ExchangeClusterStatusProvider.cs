/*
 * Classifies the local server's cluster situation, and the name to report with it, by combining
 * the DAG watcher, the virtual server watcher and the node's clustering state.
 */
using ClusterAwareness.Interfaces;
using ClusterAwareness.Win32Imports;
using Enterprise.Common;

namespace ClusterAwareness
{
    public class ExchangeClusterStatusProvider : IExchangeClusterStatusProvider
    {
        private readonly IDagClusterWatcher _dagClusterWatcher;
        private readonly string _serverFqdn;

        public ExchangeClusterStatusProvider(IDagClusterWatcher dagClusterWatcher, string serverFqdn)
        {
            AdvancedGuard.CheckValuesNotNull(new { dagClusterWatcher, serverFqdn });

            _dagClusterWatcher = dagClusterWatcher;
            _serverFqdn = serverFqdn;
        }

        /// <summary>
        /// The first match wins. A DAG yields its own name as Dag, and a non-empty active server
        /// name yields Ccr. An unclustered node yields the FQDN with No, and a clustered node with
        /// no active virtual server is a passive CCR node under the FQDN.
        /// </summary>
        public ExchangeClusterStatus GetExchangeClusterStatus()
        {
            var dagInformation = _dagClusterWatcher.ClusterInformation;
            if (dagInformation.IsPresent)
                return new ExchangeClusterStatus(dagInformation.Name, ClusterType.Dag);

            var activeServerName = VirtualServerWatcher.ActiveServerName;
            if (! string.IsNullOrEmpty(activeServerName))
                return new ExchangeClusterStatus(activeServerName, ClusterType.Ccr);

            if (! Node.IsClustered)
                return new ExchangeClusterStatus(_serverFqdn, ClusterType.No);

            return new ExchangeClusterStatus(_serverFqdn, ClusterType.CcrPassiveNode);
        }
    }
}

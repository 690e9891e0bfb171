/*
 * Reports the local Exchange server's name and status by combining the DAG watcher, the active
 * virtual server name and the node's clustering state.
 */
using System;
using ClusterAwareness.Interfaces;
using ClusterAwareness.Win32Imports;
using Enterprise.Common;

namespace ClusterAwareness
{
    public class ExchangeServerContext : IExchangeServerContext
    {
        private readonly IDagClusterWatcher _dagClusterWatcher;

        public ExchangeServerContext(IDagClusterWatcher dagClusterWatcher)
        {
            AdvancedGuard.CheckValuesNotNull(new { dagClusterWatcher });

            _dagClusterWatcher = dagClusterWatcher;
        }

        public ExchangeServerInfo Info
        {
            get
            {
                // Any DAG membership marks this machine as Active under its own name and skips the
                // virtual server checks.
                if (_dagClusterWatcher.ClusterInformation.IsPresent)
                    return new ExchangeServerInfo(Environment.MachineName, ServerStatus.Active);

                var activeServerName = VirtualServerWatcher.ActiveServerName;
                // A non-empty name gives Passive; otherwise a clustered node is InCluster and an
                // unclustered one NotClustered. A null name counts as not empty here, so it gives
                // Passive, and the check below then replaces it with the machine name.
                var status = (activeServerName != string.Empty) 
				                ? ServerStatus.Passive 
                                : (Node.IsClustered)
                                    ? ServerStatus.InCluster
                                    : ServerStatus.NotClustered;

                if (status == ServerStatus.NotClustered || string.IsNullOrEmpty(activeServerName))
                    activeServerName = Environment.MachineName;

                return new ExchangeServerInfo(activeServerName, status);
            }
        }
    }
}

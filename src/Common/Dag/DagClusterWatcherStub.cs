using ClusterAwareness.Interfaces;

namespace Common.Dag
{
    /// <summary>
    /// Cluster watcher that always reports that no DAG is present.
    /// </summary>
    public class DagClusterWatcherStub : IDagClusterWatcher
    {
        #region Implementation of IDagClusterWatcher

        /// <summary>
        /// See <see cref="IDagClusterWatcher.ClusterInformation"/>
        /// </summary>
        public DagClusterInformation ClusterInformation
        {
            // Always NoDag, so users never see a cluster and no change is ever reported.
            get { return DagClusterInformation.NoDag; }
        }

        #endregion
    }
}

using System;
using ClusterAwareness.Interfaces;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;

namespace Common.Dag
{
    /// <summary>
    /// Watches for dag membership
    /// </summary>
    public class DagClusterWatcher : IDagClusterWatcher
    {
        private readonly IDagClusterWatcher _clusterWatcher;

        private readonly IDelayedJobExecuter _jobExecuter;

        private readonly TimeSpan _intervalBetweenRefreshes;

        private readonly IComponentLogger _logger;

        /// <summary>
        /// Initializes a new instance of the DagClusterWatcher class.
        /// </summary>
        /// <param name="logger">The logger</param>
        /// <param name="clusterWatcher">The primary cluster watcher.</param>
        /// <param name="jobExecuter">Used for thread unsynchronization and delayed non-blocking method calling.</param>
        /// <param name="intervalBetweenRefreshes">How often to query for a changed state of the DAG.</param>
        public DagClusterWatcher(IComponentLogger logger, IDagClusterWatcher clusterWatcher, IDelayedJobExecuter jobExecuter, TimeSpan intervalBetweenRefreshes)
        {
            AdvancedGuard.CheckValuesNotNull(clusterWatcher, jobExecuter, logger);

            _clusterWatcher = clusterWatcher;
            _jobExecuter = jobExecuter;
            _intervalBetweenRefreshes = intervalBetweenRefreshes;
            _logger = logger;

            // Starting from NoDag means that if the first query finds a DAG, it counts as a
            // change, is logged and raises the event; listeners subscribed after construction miss
            // that first notice.
            ClusterInformation = DagClusterInformation.NoDag;
            // The first query runs synchronously inside the constructor, and directory errors
            // thrown here abort construction.
            RefreshClusterInformation();
        }

        #region public API

        /// <summary>
        /// Notification for when the refresh state of a watched dag cluster has changed
        /// </summary>
        public event DataEventHandler<DagClusterInformation> DagClusterChanged = Actions.DoNothing;

        /// <summary>
        /// Gets DAG cluster information if available.
        /// </summary>
        /// <remarks>
        /// This cluster watcher polls periodically.
        /// </remarks>
        public DagClusterInformation ClusterInformation { get; private set; }

        #endregion

        private void RefreshClusterInformation()
        {
            DagClusterInformation newClusterInformation = _clusterWatcher.ClusterInformation;
            // Listeners are notified only when the value differs from the last one seen.
            if (!newClusterInformation.Equals(ClusterInformation))
            {
                ClusterInformation = newClusterInformation;
                LogDagStatus();
                DagClusterChanged(this, new DataEventArgs<DagClusterInformation>(newClusterInformation));
            }

            // The next run is always scheduled again, even when nothing changed. If the inner
            // watcher throws first, the polling chain stops.
            _jobExecuter.AddDelayedJob(_intervalBetweenRefreshes, RefreshClusterInformation);
        }

        private void LogDagStatus()
        {
            _logger.Write(EventSeverity.Information, "Dag cluster infogmation:" + ClusterInformation);
        }
    }
}

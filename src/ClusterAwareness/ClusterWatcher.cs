/*
 * Tracks the local cluster name and raises ClusterNameChanged when it differs from the last value
 * seen. The constructor reads the name once and then starts a periodic job that re-reads it every
 * polling interval; Dispose cancels that job. The constructor and the polling callback both write
 * ClusterName.
 */
using System;
using System.ComponentModel;
using ClusterAwareness.Interfaces;
using Enterprise.Common;
using Enterprise.Common.Localizing;
using Enterprise.Common.Threading;

namespace ClusterAwareness
{
    public class ClusterWatcher: IClusterWatcher, IDisposable
    {
        #region private members

        /// <summary>
        /// Win32 error code that the constructor maps to a localized shutdown error.
        /// </summary>
        private const int ServerEndpointCannotPerformOperation = 1753;

        private readonly IClusterNameGetter _clusterNameGetter;
        private readonly IDelayedJobExecuter _delayedJobExecuter;
        private readonly TimeSpan _pollingInterval;
        private readonly ICancelableDelayedJob _scheduledClusterNamePolling;

        /// <summary>
        /// Starts as an empty delegate, so the callback can invoke it without a null check when no
        /// handler is attached.
        /// </summary>
        private DataEventHandler<string> _clusterNameChanged = delegate { };

        #endregion

        #region public interface

        public ClusterWatcher(IClusterNameGetter clusterNameGetter, IDelayedJobExecuter delayedJobExecuter, TimeSpan pollingInterval, IResourceProvider resourceProvider)
        {
            AdvancedGuard.CheckValuesNotNull(new {clusterNameGetter, delayedJobExecuter});

            _clusterNameGetter = clusterNameGetter;
            _delayedJobExecuter = delayedJobExecuter;
            _pollingInterval = pollingInterval;

            try
            {
                ClusterName = _clusterNameGetter.GetClusterName();
            }
            catch (Win32Exception e)
            {
                // Only this code is wrapped in an ApplicationException that carries a localized
                // message and the original exception; any other Win32Exception is rethrown
                // unchanged.
                if (e.ErrorCode == ServerEndpointCannotPerformOperation)
                    throw new ApplicationException(
                        resourceProvider.GetString_Service_Watchdog_Cluster_Shutdown_Error(),
                        e);

                throw;
            }

            // Polling starts only after the initial name is set, so the first comparison is
            // against a real value.
            _scheduledClusterNamePolling = _delayedJobExecuter.StartPeriodicJob(_pollingInterval, CheckClusterNameForModifications);
        }

        public string ClusterName { get; private set; }

        public void Dispose()
        {
            _scheduledClusterNamePolling.Cancel();
        }

        public event DataEventHandler<string> ClusterNameChanged
        {
            add { _clusterNameChanged += value; }
            remove { _clusterNameChanged -= value; }
        }

        #endregion

        /// <summary>
        /// The comparison is case-sensitive, so a change in letter case alone also raises the
        /// event.
        /// </summary>
        private void CheckClusterNameForModifications()
        {
            var clusterName = _clusterNameGetter.GetClusterName();
            if (ClusterName == clusterName)
                return;

            ClusterName = clusterName;
            _clusterNameChanged(this, new DataEventArgs<string>(clusterName));
        }
    }
}

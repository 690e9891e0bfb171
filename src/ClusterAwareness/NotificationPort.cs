using System;
using System.Diagnostics;
using System.Text;
using Enterprise.Common;
using Enterprise.Common.Interop;
using ClusterAwareness.Win32Imports;

namespace ClusterAwareness
{
    /// <summary>
    /// This class connects to the Windows System to receive events
    /// about cluster's state changes.
    /// </summary>
    public class NotificationPort : IDisposable
    {   
        /// <summary>
        /// Guards the swap of _clusterHandle and _notificationPortThread, since a reconnect starts
        /// a new thread from inside the running one.
        /// </summary>
        private readonly object _lockForNotificationPortThread = new object();
        private System.Threading.Thread _notificationPortThread;
        private ClusterHandle _clusterHandle;
        private readonly NotifyPort.Filter _filter;

        /// <summary>
        /// Windows System's NotifyPort will be use to register for cluster's
        /// events.
        /// </summary>
        /// <param name="filter"></param>
        public NotificationPort(NotifyPort.Filter filter)
        {
            // To use in the signalling thread.
            NotifyEvent += new NotifyEventHandler(DummyStatic);
            // Opening a handle here makes construction fail early if the cluster can't be opened;
            // StartNewNotificationPortThread replaces this handle and disposes it.
            _clusterHandle = Cluster.Open(string.Empty);
            Win32Guard.CheckTrue(!_clusterHandle.IsInvalid);
            _filter = filter;
            StartNewNotificationPortThread();
        }

        /// <summary>
        /// Closes the cluster handle and releases the notification port thread.
        /// </summary>
        public void Dispose()
        {
            _clusterHandle.Dispose();
            _notificationPortThread = null;
        }

        /// <summary>
        /// Occurs when cluster events are received.
        /// </summary>
        public event NotifyEventHandler NotifyEvent;

        /// <summary>
        /// This function is called to dispatch events to NotifyEvent subscribers. 
        /// </summary>
        /// <param name="args"></param>
        protected virtual void OnNotifyEvent(NotifyEventArgs args)
        {
            // NotifyEvent will be always called because DummyStatic
            // is always registered and will not be unregistered
            // until the objects dies.
            NotifyEvent(this, args);
        }

        //
        // Each time that we start the notification port thread, we create
        // a new cluster handle. This is handle will share the same cluster
        // connection and at the same time will be different. This way if
        // an onwer dies, we only close the handle create by this thread.
        //
        private void StartNewNotificationPortThread()
        {
            // Opened before taking the lock, so a failure throws before any field has changed.
            ClusterHandle newClusterHandle = Cluster.Open(string.Empty);
            Win32Guard.CheckTrue(!newClusterHandle.IsInvalid);

            ClusterHandle oldClusterHandle;
            lock (_lockForNotificationPortThread)
            {
                oldClusterHandle = _clusterHandle;
                _clusterHandle = newClusterHandle;
                // The new thread reads _clusterHandle as soon as it runs, so the field must
                // already hold the new handle before Start.
                _notificationPortThread = new System.Threading.Thread(new System.Threading.ThreadStart(NotificationPortThreadFunc));
                _notificationPortThread.Start();
            }

            if (oldClusterHandle != null)
            {
                // Disposed only after the swap, so the new thread never sees a closed handle.
                oldClusterHandle.Dispose();
            }
        }

        private void NotificationPortThreadFunc()
        {
            Guard.CheckTrue(!_clusterHandle.IsInvalid, "clusterHandle");

            const int waitTimeout = 258;
            const int errorMoreData = 234;

            // HandleClose is always requested so the loop learns when the port closes and can
            // stop; it is forwarded to subscribers only if the caller asked for it.
            NotifyPort.Filter filter = NotifyPort.Filter.HandleClose | _filter;
            NotifyPortHandle notifyPortHandle = NotifyPort.Create(new IntPtr(-1), _clusterHandle, filter, IntPtr.Zero);
            using (notifyPortHandle)
            {
                Win32Guard.CheckTrue(!notifyPortHandle.IsInvalid);
                StringBuilder name = new StringBuilder(Cluster.DefaultCch);
                // Enter notification loop
                while (true)
                {
                    // The fact that this function (GetNotify) has a timeout is a bit problematic.
                    // After lots of tries and tests, the choosen timeout value is the one that renders
                    // the best results. Since our receiving of Cluster notifications is asynchronous
                    // there is nothing else that can be done. Whether the timeout is too low or too
                    // high it's the same result.
                    uint namePostion = Convert.ToUInt32(name.Capacity);
                    IntPtr key;
                    NotifyPort.Filter filterResult;
                    // namePostion goes in as the buffer capacity and comes back as the length the
                    // name needs.
                    int ret = NotifyPort.GetNotify(notifyPortHandle, out key, out filterResult, name, ref namePostion, 5000u);

                    // Check if fell into the timeout case. Everything is ok, just try again...
                    if (ret == waitTimeout) continue;

                    Trace.WriteLine("NotificationPortThreadFunc: filter value " + filterResult);
                    // Check result.
                    if (ret == errorMoreData)
                    {
                        Trace.WriteLine("NotificationPortThreadFunc: enlarge buffer to " + namePostion);
                        // The +1 leaves room for the terminating null. Example: capacity 256 and a
                        // reported 600 gives 1 + max(512, 600) = 601.
                        name.Capacity = 1 + Math.Max(name.Capacity * 2, (int)namePostion);
                        // The people()? that wrote this interface expects we enlarge the buffer and try again (!).
                        continue;
                    }

                    Trace.WriteLine("NotificationPortThreadFunc: buffer: " + name);

                    // Any other return value except success should exit the notification loop.
                    Win32Guard.CheckSuccess(ret);
                    
                    // This two anoying options are used to signal the when the notify port
                    // is really close so the receiver knows that nothing else will arrive.
                    if (filterResult == NotifyPort.Filter.HandleClose)
                    {   
                        // The native port is already closed at this point; marking the handle
                        // invalid keeps the using block from releasing it again.
                        notifyPortHandle.SetHandleAsInvalid();
                        if ((_filter & NotifyPort.Filter.HandleClose) != 0)
                        {
                            OnNotifyEvent(new NotifyEventArgs(filterResult, name.ToString()));
                        }
                        break;
                    }

                    // When the cluster goes offline, the notification port is closed and
                    // this way we can enter in a closing state and cease event receival.
                    // In order to properly recreate the sequence for the notification we
                    // first need to rebuild the state.
                    if (filterResult == NotifyPort.Filter.ClusterReconnect)
                    {
                        // To receive new notifications we start a new notification port thread.
                        StartNewNotificationPortThread();
                        // The new thread has taken over by now, so this thread ends whether or not
                        // the reconnect is forwarded.
                        if ((_filter & NotifyPort.Filter.ClusterReconnect) != 0)
                        {
                            OnNotifyEvent(new NotifyEventArgs(filterResult, name.ToString()));
                        }
                        break;
                    }

                    OnNotifyEvent(new NotifyEventArgs(filterResult, name.ToString()));
                }
            }
        }

        /// <summary>
        /// Always subscribed, which keeps NotifyEvent non-null, so OnNotifyEvent can invoke it
        /// without a null check.
        /// </summary>
        private static void DummyStatic(object sender, NotifyEventArgs args)
        {
        }
    }
}

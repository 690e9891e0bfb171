using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using ClusterAwareness.Interfaces;
using ClusterAwareness.Win32Imports;
using Enterprise.Common;
using Enterprise.Common.Interop;
using Enterprise.Common.Logging;

namespace ClusterAwareness
{
    /// <summary>
    /// This class represents the a state-object for detecting the state of the virtual server.
    /// It provides a way to check if the virtual server is active/inactive and also has an
    /// event propagation mechanism so changes to the state of the virtual server can be
    /// known at run time.
    /// </summary>
    public class VirtualServerWatcher : IDisposable, IVirtualServerWatcher
    {
        private string _virtualServerNameCache;
        private NotificationPort _notifyPort;
        private bool _isNotifyPortUpToDate;
        private readonly IComponentLogger _logger;

        /// <summary>
        /// Static and uncached: each read opens a cluster handle and enumerates every resource.
        /// </summary>
        public static bool IsActiveServer
        {
            get
            {
                return !string.IsNullOrEmpty(ActiveServerName);
            }
        }

        /// <summary>
        /// Returns the network name of the first Information Store resource that is Online and
        /// owned by this machine. Returns empty when the node isn't running or when no such
        /// resource exists.
        /// </summary>
        public static string ActiveServerName
        {
            get
            {
                if (!Node.IsRunning)
                {
                    return String.Empty;
                }

                using (ClusterHandle clusterHandle = Cluster.Open(String.Empty))
                {
                    Win32Guard.CheckTrue(!clusterHandle.IsInvalid);

                    // Keys are resource names and values are their network names.
                    var components = GetAllExchangeVirtualServers(clusterHandle);
                    foreach (string key in components.Keys)
                    {
                        string component;
                        ResourceState resourceState = Resource.GetState(clusterHandle, key, out component);
                        // Machine names are compared case-insensitively.
                        if (resourceState == ResourceState.Online && String.Compare(Environment.MachineName, component, true) == 0)
                        {
                            return components[key];
                        }
                    }
                }
                return String.Empty;
            }    
        }

        private static System.Collections.Generic.Dictionary<string, string> GetAllExchangeVirtualServers(ClusterHandle clusterHandle)
        {
            Guard.CheckTrue(!clusterHandle.IsInvalid, "clusterHandle");

            //  ClusterApi Guide:
            //  The handles and names returned by the ClusterEnum function are valid only as long as
            //  the enumeration is in process. The data for a particular resource can change as soon
            //  as the enumeration is completed.
            //  
            // => I'll get all the Exchange Virtual Servers within the cluster, so I should be safe...
            var result = new System.Collections.Generic.Dictionary<string, string>();
            
            using (var resources = ClusterEnum.Open(clusterHandle, ClusterEnum.Type.Resource))
            {
                Win32Guard.CheckTrue(!resources.IsInvalid, "Error getting the cluster resources");

                uint resourcesCount = ClusterEnum.GetCount(resources);

                for (uint index = 0; index < resourcesCount; ++index)
                {
                    string clusterResourceName = ClusterEnum.GetItem(resources, index);
                    using (ResourceHandle clusterResourceHandle = Resource.Open(clusterHandle, clusterResourceName))
                    {
                        Win32Guard.CheckTrue(!clusterResourceHandle.IsInvalid, "Error getting the cluster resource " + clusterResourceName);
                        // The type name comparison is case-sensitive.
                        if (String.Compare(Resource.GetType(clusterResourceHandle), VirtualServerResourceType) == 0)
                        {
                            // Assignment through the indexer, so a repeated resource name
                            // overwrites the earlier entry.
                            result[clusterResourceName] = Resource.GetNetworkName(clusterResourceHandle);
                        }
                    }
                }
            }

            return result;
        }

        #region Public interface

        /// <summary>
        /// Creates an instance of the VirtualServerWatcher.
        /// </summary>
        public VirtualServerWatcher(IComponentLogger logger)
        {
            AdvancedGuard.CheckValuesNotNull(
                new { logger }
                );

            // No handler can be subscribed during construction, so an activation raised from here
            // reaches nobody; it only fills the name cache.
            _isNotifyPortUpToDate = false;
            _logger = logger;
            UpdateNotificationPortIfNeeded();
        }

        /// <summary>
        /// Cleanup before quitting
        /// </summary>
        public void Dispose()
        {
            DisposeNotificationPort();
        }

        /// <summary>
        /// Signaled when the virtual server is activated.
        /// </summary>
        public event DataEventHandler<string> ServerActivated;

        /// <summary>
        /// Signaled when the virtual server is deactivated
        /// </summary>
        public event DataEventHandler<string> ServerDeactivated;

        /// <summary>
        /// The name of the virtual server of the current node.
        /// </summary>
        public string ServerName
        {
            get { return _virtualServerNameCache; }
        }

        /// <summary>
        /// True if this node is running a virtual server.
        /// </summary>
        public bool IsActive
        {
            get { return !String.IsNullOrEmpty(ServerName); }
        }

        #endregion

        #region Private implementation

        // In the specific context of the virtual server we are only interested in
        // resources of the "Microsoft Exchange Information Store" type.
        private const string VirtualServerResourceType = "Microsoft Exchange Information Store";

        private void DisposeNotificationPort()
        {
            if (_notifyPort == null)
            {
                return;
            }

            // Unsubscribing first means a notification the port still delivers no longer reaches
            // this watcher.
            _notifyPort.NotifyEvent -= NotifyEventHandler;
            _notifyPort.Dispose();
        }

        /// <summary>
        /// Use this method to check if the notification port is up to date. The
        /// notification port will be recreated in the case it doesn't exists or
        /// the cluster node went down while the user was logged in in another
        /// node.
        /// </summary>
        public void UpdateNotificationPortIfNeeded()
        {
            string virtualServerName;

            // Only one caller rebuilds the port. The rebuild is skipped while the node isn't
            // running, and the flag stays false so a later call retries.
            lock (_stateSync)
            {
                // Create and register NotificationPort events.
                if (!_isNotifyPortUpToDate && Node.IsRunning)
                {
                    DisposeNotificationPort();
                    _virtualServerNameCache = ActiveServerName;
                    virtualServerName = _virtualServerNameCache;
                    _notifyPort = new NotificationPort(NotifyPort.Filter.ResourceState | NotifyPort.Filter.ClusterState);
                    _notifyPort.NotifyEvent += NotifyEventHandler;
                    _isNotifyPortUpToDate = true;
                }
                else
                {
                    return;
                }
            }

            // With no active virtual server on this node, there is nothing to announce.
            if (string.IsNullOrEmpty(virtualServerName))
            {
                return;
            }

            // Trigger activated in order to properly initiate the state of the upper layers.
            var eventFinished = new AutoResetEvent(false);
            RaiseEvent(ServerActivated, _virtualServerNameCache, eventFinished);

            // Wait for the watchers to be iniciated. This is necessary to make sure
            // that the caller doesn't receive a completed method without the application being
            // fully updated first.
            eventFinished.WaitOne();
        }

        /// <summary>
        /// Raises events for handlers.
        /// </summary>
        /// <param name="eventHandler">The event handler to raise the event on.</param>
        /// <param name="name">Name to raise the event with.</param>
        protected virtual void RaiseEvent(DataEventHandler<string> eventHandler, string name)
        {
            RaiseEvent(eventHandler, name, null);
        }

        /// <summary>
        /// Raises events for handlers.
        /// </summary>
        /// <param name="eventHandler">The event handler to raise the event on.</param>
        /// <param name="name">Name to raise the event with.</param>
        /// <param name="done">Waits until this handle is signalled.</param>
        protected virtual void RaiseEvent(DataEventHandler<string> eventHandler, string name, AutoResetEvent done)
        {
            // With no subscribers, done is signalled at once so a caller waiting on it is not
            // blocked forever.
            if (eventHandler == null)
            {                
                if (done != null)
                {
                    done.Set();
                }

                return;
            }

            // Each handler runs on its own thread-pool thread through BeginInvoke. RaiseEvent
            // returns before the handlers finish, and their order is not guaranteed.
            var eventHandlers = eventHandler.GetInvocationList();
            var numToDo = eventHandlers.Length;

            // EndInvoke completes each async call. done is set when the count reaches zero; with 3
            // handlers, that happens on the third callback.
            AsyncCallback callback = ar =>
            {
                // We're done with this one; let's let it perish.
                ((DataEventHandler<string>)ar.AsyncState).EndInvoke(ar);

                // When the last one is done, set the event.
                if (done != null && Interlocked.Decrement(ref numToDo) == 0)
                {
                    done.Set();
                }
            };

            foreach (var handler in eventHandlers.OfType<DataEventHandler<string>>())
            {
                // The delegate will swallow all the exceptions.
                DataEventHandler<string> handlerWithoutExceptions =
                    (sender, args) => ExceptionHandling.CriticalExceptionSafeHandle(delegate { handler(sender, args); },
                                                                                    exception =>
                                                                                        _logger.WriteException(
                                                                                            exception));

                // The wrapper is passed as AsyncState so the callback can call EndInvoke on that
                // same delegate.
                handlerWithoutExceptions.BeginInvoke(this, new DataEventArgs<string>(name), callback, handlerWithoutExceptions);
            }      
        }

        /// <summary>
        /// Handles the notifications.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotifyEventHandler(object sender, NotifyEventArgs e)
        {
            Guard.CheckNotNull(e, "notifyEventArgs");

            // Check if we're in a ClusterState notification.
            if ((e.Filter & NotifyPort.Filter.ClusterState) != 0)
            {
                Trace.WriteLine("VSW: ClusterState received for " + e.Name);
                InvalidateNotificationPort();
                return;
            }

            // Check cluster's resource state.
            using (ClusterHandle clusterHandle = Cluster.Open(String.Empty))
            {
                Win32Guard.CheckTrue(!clusterHandle.IsInvalid);

                using (ResourceHandle resourceHandle = Resource.Open(clusterHandle, e.Name))
                {
                    Win32Guard.CheckTrue(!resourceHandle.IsInvalid);
                    string nodeName;
                    ResourceState resourceState = Resource.GetState(resourceHandle, out nodeName);
                    Trace.WriteLine(String.Format("VSW: Resource {0}; State {1}; Node Name {2}", e.Name, resourceState, nodeName));

                    // Only Exchange Services will trigger VirtualServerWatcher's events.
                    if (String.Compare(Resource.GetType(resourceHandle), VirtualServerResourceType) != 0)
                    {
                        return;
                    }

                    string virtualServerName = Resource.GetNetworkName(resourceHandle);
                    // CheckResourceState throws if the owning node or the network name is empty.
                    CheckResourceState(nodeName, virtualServerName, resourceState);
                }
            }
        }

        private void InvalidateNotificationPort()
        {
            lock (_stateSync)
            {
                // Cleared first so the next UpdateNotificationPortIfNeeded rebuilds the port even
                // when no server was active.
                _isNotifyPortUpToDate = false;
                if (!String.IsNullOrEmpty(_virtualServerNameCache))
                {
                    // Handlers run asynchronously and may read ServerName after it is cleared;
                    // they get the name through the event arguments.
                    RaiseEvent(ServerDeactivated, _virtualServerNameCache);
                    _virtualServerNameCache = String.Empty;
                }
            }
        }

        private readonly Object _stateSync = new Object();

        private void CheckResourceState(string nodeName, string virtualServerName, ResourceState resourceState)
        {
            Guard.CheckNotEmpty(nodeName, "nodeName");
            Guard.CheckNotEmpty(virtualServerName, "virtualServerName");

            lock (_stateSync)
            {
                // Node names are compared case-insensitively, virtual server names ordinally and
                // case-sensitively.
                bool isCurNode = String.Compare(Environment.MachineName, nodeName, true) == 0;
                bool isCurvServer = string.Equals(virtualServerName, _virtualServerNameCache);

                // A repeated Online notification on this node raises ServerActivated again. Online
                // on another node leaves the cache unchanged.
                if (resourceState == ResourceState.Online && isCurNode)
                {
                    // Online -> This node is the active node and this resource is the virtual server.
                    RaiseEvent(ServerActivated, virtualServerName);
                    _virtualServerNameCache = virtualServerName;
                }
                else if (resourceState == ResourceState.Offline && isCurvServer)
                {
                    // Resource is offline -> it really doesn't matter if this node really is
                    // the active node because this resource won't be activated anyway 
                    // (e.g. STORE is offline). 
                    RaiseEvent(ServerDeactivated, virtualServerName);
                    _virtualServerNameCache = String.Empty;
                }
                else if (resourceState == ResourceState.Failed && isCurNode && isCurvServer)
                {
                    // Again Exchange recommends the shutdown of the local services when 
                    // this state is detected. I'm not sure about that...
                    // For now we behave as offline.
                    RaiseEvent(ServerDeactivated, virtualServerName);
                    _virtualServerNameCache = String.Empty;
                }
            }
        }

        #endregion
    }
}

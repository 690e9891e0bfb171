using Enterprise.Common;
using ClusterAwareness.Interfaces;

namespace ClusterAwareness
{
    /// <summary>
    /// Shares one IVirtualServerWatcher among two consumers, raising each event
    /// for the first consumer before the second.
    /// </summary>
    public class OrderedVirtualServerWatcher
    {
        /// <summary>
        /// Creates two intermediaries that two consumers will use to get VirtualServerWatcher working.
        /// </summary>
        /// <param name="virtualServerWatcher">A shared IVirtualServerWatcher.</param>
        public OrderedVirtualServerWatcher(IVirtualServerWatcher virtualServerWatcher)
        {
            Guard.CheckNotNull(virtualServerWatcher, "virtualServerWatcher");

            // Both intermediaries forward ServerName and IsActive to the shared watcher; only the
            // events are fanned out.
            var firstVirtualServerWatcher = new DelegatingVirtualServerWatcher(virtualServerWatcher);
            var secondVirtualServerWatcher = new DelegatingVirtualServerWatcher(virtualServerWatcher);

            // Both raises run synchronously in this order, so the first consumer's handlers finish
            // before the second consumer sees the event. If a first-consumer handler throws, the
            // second consumer does not get that event.
            virtualServerWatcher.ServerActivated += (sender, arguments) => {                                                         
                firstVirtualServerWatcher.RaiseServerActivatedEvent(sender, arguments);
                secondVirtualServerWatcher.RaiseServerActivatedEvent(sender, arguments);
            };

            // Same ordering rule as ServerActivated.
            virtualServerWatcher.ServerDeactivated += (sender, arguments) => {
                firstVirtualServerWatcher.RaiseServerDeactivatedEvent(sender, arguments);
                secondVirtualServerWatcher.RaiseServerDeactivatedEvent(sender, arguments);
            };
                        
            FirstVirtualServerWatcher = firstVirtualServerWatcher;
            SecondVirtualServerWatcher = secondVirtualServerWatcher;
        }

        /// <summary>
        /// This IVirtualServerWatcher will be associated with the first of the two consumers.
        /// </summary>
        public IVirtualServerWatcher FirstVirtualServerWatcher { get; private set; }

        /// <summary>
        /// This IVirtualServerWatcher will be associated with the second of the two consumers.
        /// </summary>
        public IVirtualServerWatcher SecondVirtualServerWatcher { get; private set; }

        /// <summary>
        /// Represents a shared IVirtual Server Watcher among two consumers.
        /// </summary>
        private class DelegatingVirtualServerWatcher : IVirtualServerWatcher
        {
            private readonly IVirtualServerWatcher _virtualServerWatcher;

            /// <summary>
            /// Creates an instance of the DelegatingVirtualServerWatcher.
            /// </summary>
            /// <param name="virtualServerWatcher"></param>
            public DelegatingVirtualServerWatcher(IVirtualServerWatcher virtualServerWatcher)
            {
                _virtualServerWatcher = virtualServerWatcher;
            }

            /// <summary>
            /// The empty default delegate keeps both events non-null, so the Raise methods need no
            /// null check.
            /// </summary>
            public event DataEventHandler<string> ServerActivated = delegate {};

            public event DataEventHandler<string> ServerDeactivated = delegate {};

            public string ServerName {
                get { return _virtualServerWatcher.ServerName; }
            }

            public bool IsActive
            {
                get { return _virtualServerWatcher.IsActive; }
            }

            public void RaiseServerActivatedEvent(object sender, DataEventArgs<string> arguments)
            {
                ServerActivated(sender, arguments);
            }

            public void RaiseServerDeactivatedEvent(object sender, DataEventArgs<string> arguments)
            {
               ServerDeactivated(sender, arguments); 
            }
        }
    }
}

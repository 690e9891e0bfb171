namespace Enterprise.Common.ServiceInfrastructure
{
    using System;
    using Enterprise.Common.WindowsService;

    /// <summary>
    /// Service event publisher. May be used when you don't want 
    /// to extend CommonService, and want only handle some common events
    /// </summary>
    /// <design>
    /// The only reason why this class must inherit from <see cref="IServiceEventSource"/>
    /// is that current CommonService is using generic Publish method.
    /// If <see cref="CommonService"/> will be refactored to
    /// use method parameters rather than genericity,
    /// all inheritance lines related to <see cref="IServiceEventSource"/> must
    /// be removed in this class.
    /// </design>
    public sealed class ServiceEventPublisher : IServiceEventSource
    {
        /// <summary>
        /// Raised, when new client connecting
        /// </summary>
        public event Action ClientConnecting = () => { };

        /// <summary>
        /// Raised, when service started
        /// </summary>
        public event Action ServiceStarted = () => { };

        /// <summary>
        /// Raised, when service stoping
        /// </summary>
        public event Action ServiceStopped = () => { };

        /// <summary>
        /// Raises event <see cref="ClientConnecting"/>
        /// </summary>
        public void RaiseClientConnecting()
        {
            // The event starts with an empty handler and is never set to null, so it can be
            // invoked without a null check.
            ClientConnecting.Invoke();
        }

        /// <summary>
        /// Raises event <see cref="ServiceStarted"/>
        /// </summary>
        public void RaiseServiceStarted()
        {
            // Handlers run synchronously on the caller's thread, and an exception from one stops
            // the rest.
            ServiceStarted.Invoke();
        }

        /// <summary>
        /// Raises event <see cref="ServiceStopped"/>
        /// </summary>
        public void RaiseServiceStopped()
        {
            // Same pattern: the empty initial handler keeps this call from throwing when nobody
            // has subscribed.
            ServiceStopped.Invoke();
        }
    }
}

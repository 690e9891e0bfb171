namespace Enterprise.Common.Services
{
    using System;
    using Threading;

    /// <summary>
    /// Provides an instance of the service object;
    ///             Provides a low-level communication with the service (may use a one/many hops to deliver the call to the service)
    /// </summary>
    [ Concurrent ]
    public abstract class RemoteWrapper : IServiceWrapper
    {
        /// <summary>
        /// Maximum number of tries to invoke the method
        /// </summary>
        protected const int MaxTries = 2;

        /// <summary>
        /// Occurs when an error has occured while invoking of a remote method
        /// </summary>
        public virtual event Action<Exception> RemotingErrorOccured = exception => { };

        /// <summary>
        /// Occurs when a target of remoting calls was acquired
        /// </summary>
        public virtual event Action RemoteTargetAcquired = () => { };


        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteWrapper"/> class.
        /// </summary>
        /// <param name="serviceManager">The service manager.</param>
        protected RemoteWrapper(IServiceInstanceManager serviceManager)
        {
            // Subscribing inside the base constructor means every wrapper relays connection events
            // from the moment it is built.
            AdvancedGuard.CheckValuesNotNull(new {serviceManager});

            ServiceManager = serviceManager;
            // Each event is wrapped in a lambda that reads the current delegate at raise time, so
            // subscribers added later still receive it.
            ServiceManager.ConnectionEstablished += () => RemoteTargetAcquired();
            ServiceManager.ConnectionLost += exception => RemotingErrorOccured(exception);
        }

        /// <summary>
        /// Invokes the specified method on a remote server
        /// </summary>
        /// <param name="invokeAction"></param>
        /// <returns></returns>
        public abstract object Invoke(Func<object, object> invokeAction);

        #region IRemoteTracker

        /// <summary>
        /// Called when connection to the server was lost
        /// </summary>
        public virtual void OnConnectionLost()
        {
            // The base reaction to a lost connection only invalidates it; reconnection happens
            // later through the manager.
            InvalidateRemoteTarget();
        }

        /// <summary>
        /// Called when connection was restored
        /// </summary>
        public virtual void OnConnectionRestored()
        {
        }

        /// <summary>
        /// Aquires a remote target
        /// </summary>
        public void AquireRemoteTarget()
        {
            ServiceManager.EstablishConnection();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Invalidates lost connection
        /// </summary>
        protected void InvalidateRemoteTarget()
        {
            ServiceManager.InvalidateConnection();
        }

        /// <summary>
        /// Gets the service manager
        /// </summary>
        /// <value>The service manager.</value>
        protected IServiceInstanceManager ServiceManager { get; private set; }

        #endregion
    }    
}

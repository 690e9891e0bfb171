namespace Enterprise.Common.Services
{
    using System;


    /// <summary>
    /// Creates remote client proxy wrappers with fallback support
    /// </summary>
    public abstract class FallbackedWrapperFactoryBase : IRemoteWrapperFactory
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FallbackedWrapperFactoryBase"/> class.
        /// </summary>
        /// <param name="fallbackServiceProvider">The fallback service provider.</param>
        /// <param name="reconnectAttemptLag">The reconnect attempt lag.</param>
        /// <param name="timeProvider">The time provider.</param>
        protected FallbackedWrapperFactoryBase(IProvider fallbackServiceProvider, TimeSpan reconnectAttemptLag, ICurrentTimeProvider timeProvider)
        {
            // The two references are checked for null here; the lag is checked by range on the
            // next line.
            AdvancedGuard.CheckValuesNotNull(new {fallbackServiceProvider, timeProvider});

            RemoteProviderUtils.CheckReconnectAttemptLag(reconnectAttemptLag, "reconnectAttemptLag");
            FallbackServiceProvider = fallbackServiceProvider;
            TimeProvider = timeProvider;
            ReconnectAttemptLag = reconnectAttemptLag;
        }

        /// <summary>
        /// Creates a remote wrapper.
        /// </summary>
        /// <param name="serviceType">Type of the service.</param>
        /// <param name="remoteProvider">The remote provider.</param>
        /// <param name="serverName"></param>
        /// <returns></returns>
        public abstract RemoteWrapper CreateRemoteWrapper(Type serviceType, string serverName, IProvider remoteProvider);

        /// <summary>
        /// Gets the reconnect attempt lag.
        /// </summary>
        /// <value>The reconnect attempt lag.</value>
        protected TimeSpan ReconnectAttemptLag { get; private set; }

        /// <summary>
        /// Gets the fallback service provider.
        /// </summary>
        /// <value>The fallback service provider.</value>
        protected IProvider FallbackServiceProvider { get; private set; }

        /// <summary>
        /// Gets the time provider.
        /// </summary>
        /// <value>The time provider.</value>
        protected ICurrentTimeProvider TimeProvider { get; private set; }
    }
}

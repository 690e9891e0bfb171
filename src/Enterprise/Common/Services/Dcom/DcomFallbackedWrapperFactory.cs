namespace Enterprise.Common.Services.Dcom
{
    using System;
    using Enterprise.Common.Localizing;

    /// <summary>
    /// Creates remote client proxy wrappers with fallback support
    /// </summary>
    public sealed class DcomFallbackedWrapperFactory : FallbackedWrapperFactoryBase
    {
        private readonly IResourceProvider _resourceProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="DcomFallbackedWrapperFactory"/> class.
        /// </summary>
        /// <param name="fallbackServiceProvider">The fallback service provider.</param>
        /// <param name="reconnectAttemptLag">The reconnect attempt lag.</param>
        /// <param name="timeProvider">The time provider.</param>
        /// <param name="resourceProvider"></param>
        public DcomFallbackedWrapperFactory(IProvider fallbackServiceProvider, TimeSpan reconnectAttemptLag,
            ICurrentTimeProvider timeProvider, IResourceProvider resourceProvider)
            : base(fallbackServiceProvider, reconnectAttemptLag, timeProvider)
        {
            AdvancedGuard.CheckValuesNotNull(new {resourceProvider});
            _resourceProvider = resourceProvider;
        }

        /// <summary>
        /// Creates a remote wrapper.
        /// </summary>
        /// <param name="serviceType">Type of the service.</param>
        /// <param name="remoteProvider">The remote provider.</param>
        /// <returns></returns>
        public override RemoteWrapper CreateRemoteWrapper(Type serviceType, string serverName, IProvider remoteProvider)
        {
            AdvancedGuard.CheckValuesNotNull(new { serviceType, remoteProvider });

            // The remote target is fetched lazily on each connect through the closure, while the
            // fallback object is resolved once, now; a null fallback makes the wrapper constructor
            // throw.
            return new DcomFallbackedRemoteWrapper( 
                () => remoteProvider.GetService(serviceType),
                serverName, FallbackServiceProvider.GetService(serviceType),
                ReconnectAttemptLag, TimeProvider, _resourceProvider);
        }
    }
}

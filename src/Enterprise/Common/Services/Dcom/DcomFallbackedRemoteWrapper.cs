namespace Enterprise.Common.Services.Dcom
{
    using System;
    using Enterprise.Common.Localizing;

    /// <summary>
    ///     Remote service management.
    ///     Supports a fallbacked behavior and invoking services in that mode.
    /// </summary>
    public sealed class DcomFallbackedRemoteWrapper : FallbackedRemoteWrapperBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DcomFallbackedRemoteWrapper"/> class.
        /// </summary>
        /// <param name="getRemoteTarget">The get remote target.</param>
        /// <param name="fallback">In case of problems with remote service this fallback values are used. Null value is accepted, but prohibited</param>
        /// <param name="reconnectAttemptLag">The reconnect attempt lag.</param>
        /// <param name="timeProvider">The time provider.</param>
        /// <param name="serverName">Name of the server.</param>
        public DcomFallbackedRemoteWrapper(Func<object> getRemoteTarget, string serverName, object fallback, TimeSpan reconnectAttemptLag, 
            ICurrentTimeProvider timeProvider, IResourceProvider resourceProvider)
            : base(new DcomRemoteServiceManager(getRemoteTarget, serverName, resourceProvider), fallback, reconnectAttemptLag, timeProvider)
        {
        }
    }
}

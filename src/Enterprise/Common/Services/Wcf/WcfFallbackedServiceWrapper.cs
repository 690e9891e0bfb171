/*
 * Wraps the remote service in a WcfRemoteServiceManager and passes it to the base wrapper, along
 * with the fallback object, reconnect lag and clock.
 */
using System;

namespace Enterprise.Common.Services.Wcf
{
    public sealed class WcfFallbackedServiceWrapper : FallbackedRemoteWrapperBase
    {
        public WcfFallbackedServiceWrapper(object service, object fallback, TimeSpan reconnectAttemptLag, ICurrentTimeProvider timeProvider) 
            : base(new WcfRemoteServiceManager(service), fallback, reconnectAttemptLag, timeProvider)
        {
        }
    }
}

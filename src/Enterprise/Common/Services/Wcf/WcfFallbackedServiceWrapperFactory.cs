/*
 * Builds a WcfFallbackedServiceWrapper for a service type. The remote instance comes from the
 * provider passed in on each call, and the fallback instance comes from the provider given at
 * construction.
 */
using System;

namespace Enterprise.Common.Services.Wcf
{
    public sealed class WcfFallbackedServiceWrapperFactory : FallbackedWrapperFactoryBase
    {
        public WcfFallbackedServiceWrapperFactory(
            IProvider fallbackServiceProvider, 
            TimeSpan reconnectAttemptLag, 
            ICurrentTimeProvider timeProvider) 

            : base(fallbackServiceProvider, reconnectAttemptLag, timeProvider)
        {
        }

        public override RemoteWrapper CreateRemoteWrapper(Type serviceType, string serverName, IProvider remoteProvider)
        {
            AdvancedGuard.CheckValuesNotNull(serviceType, remoteProvider);

            // Both sides are resolved by the same serviceType, so the fallback provider has to
            // serve that type as well.
            return new WcfFallbackedServiceWrapper(remoteProvider.GetService(serviceType), FallbackServiceProvider.GetService(serviceType), ReconnectAttemptLag, TimeProvider);
        }
    }
}

/*
 * Returns a new reflected wrapper on every call. WcfLocalServiceProvider caches one wrapper per
 * type on top of this.
 */
using System;

namespace Enterprise.Common.Services.Wcf
{
    public sealed class WcfReflectedServiceWrapperFactory : IWcfReflectedServiceWrapperFactory
    {
        public IWcfReflectedServiceWrapper Create(Type serviceType, IWcfServiceEndpointDescriber wcfServiceEndpointDescriber)
        {
            return new WcfReflectedServiceWrapper(serviceType, wcfServiceEndpointDescriber);
        }
    }
}

/*
 * WCF remote service provider. It wraps the local provider in a LocalWrapper and leaves remote
 * wrapping and logging to the base class. It supplies a LocalInterceptor per service wrapper, and
 * GetService<T> casts the untyped lookup.
 */
using Enterprise.Common.Logging;
using Enterprise.Common.Localizing;

namespace Enterprise.Common.Services.Wcf
{
    public sealed class WcfRemoteServiceProvider : RemoteServiceProviderBase, IWcfServiceProvider
    {
        #region Constructors

        public WcfRemoteServiceProvider(IProvider localProvider, IRemoteWrapperFactory remoteWrapperFactory, IComponentLogger<RemoteProviderEvent> logger, IResourceProvider resourceProvider, string serverName)
            : base(new LocalWrapper(localProvider), remoteWrapperFactory, logger, resourceProvider, serverName)
        {
        }

        #endregion Constructors

        #region IWcfServiceProvider Members

        public T GetService<T>()
            where T: class
        {
            return (T)GetService(typeof(T));
        }

        protected override AopAlliance.Intercept.IMethodInterceptor CreateMethodInterceptor(IServiceWrapper wrapper)
        {
            // Every call returns a new interceptor bound to the given wrapper.
            return new LocalInterceptor(wrapper);
        }

        #endregion IWcfServiceProvider Members
    }
}

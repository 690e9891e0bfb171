/*
 * Creates typed WCF service wrappers that all share the endpoint describer given at construction.
 */
using System.ServiceModel;

namespace Enterprise.Common.Services.Wcf
{
    public sealed class WcfServiceWrapperFactory : IWcfServiceWrapperFactory
    {
        #region Fields

        private readonly IWcfServiceEndpointDescriber _serviceEndpointDescriber;

        #endregion Fields

        #region Constructors

        public WcfServiceWrapperFactory(IWcfServiceEndpointDescriber serviceEndpointDescriber)
        {
            AdvancedGuard.CheckValuesNotNull(serviceEndpointDescriber);

            _serviceEndpointDescriber = serviceEndpointDescriber;
        }

        #endregion Constructors

        #region IWcfServiceWrapperFactory Members

        public IWcfServiceWrapper<T> GetWrapper<T>()
            where T : class
        {
            // A new wrapper is built on every call, and nothing here caches or tracks it, so its
            // lifetime is up to the caller.
            var result = new WcfServiceWrapper<T>(_serviceEndpointDescriber);
            return result;
        }

        #endregion IWcfServiceWrapperFactory Members
    }
}

/*
 * Hands out WCF client services by type. On the first request for a type, it builds one reflected
 * wrapper from the endpoint describer and caches it in a synchronized dictionary. Later requests
 * for the same type go through that cached wrapper. Dispose disposes every cached wrapper and
 * empties the cache.
 */
using System;
using Enterprise.Common.Threading;
using Enterprise.Common.Threading.SynchronizedCollections;

namespace Enterprise.Common.Services.Wcf
{
    [Concurrent]
    public sealed class WcfLocalServiceProvider : IWcfDisposableServiceProvider
    {
        #region Fields

        private readonly IWcfServiceEndpointDescriber _serviceEndpointDescriber;
        /// <summary>
        /// Cache keyed by service type, holding one wrapper per type that all callers share.
        /// </summary>
        private readonly SynchronizedDictionary<Type, IWcfReflectedServiceWrapper> _wrappers = new SynchronizedDictionary<Type, IWcfReflectedServiceWrapper>();
        private readonly IWcfReflectedServiceWrapperFactory _wrapperFactory;

        #endregion Fields

        #region Constructors

        public WcfLocalServiceProvider(IWcfServiceEndpointDescriber serviceEndpointDescriber)
            : this(serviceEndpointDescriber, new WcfReflectedServiceWrapperFactory())
        {
        }

        public WcfLocalServiceProvider(IWcfServiceEndpointDescriber serviceEndpointDescriber, IWcfReflectedServiceWrapperFactory wrapperFactory)
        {
            AdvancedGuard.CheckValuesNotNull(serviceEndpointDescriber, wrapperFactory);

            _serviceEndpointDescriber = serviceEndpointDescriber;
            _wrapperFactory = wrapperFactory;
        }

        #endregion Constructors

        #region IProvider Members

        /// <exception cref="ArgumentNullException"><paramref name="serviceType"/> is <see langword="null" />.</exception>
        public object GetService(Type serviceType)
        {
            AdvancedGuard.CheckValuesNotNull(serviceType);

            // The factory lambda builds a wrapper from this type and the shared describer when the
            // cache has no entry for the type yet.
            var wrapper = _wrappers.GetOrCreateValue(serviceType, () => _wrapperFactory.Create(serviceType, _serviceEndpointDescriber));
            return wrapper.GetService();
        }

        #endregion IProvider Members

        #region IWcfProvider Members

        public T GetService<T>()
            where T: class
        {
            // Casts the untyped result, so an InvalidCastException follows if the returned service
            // is not a T.
            return (T)GetService(typeof(T));
        }

        #endregion IWcfProvider Members

        #region IDisposable Members

        /// <summary>
        /// Releases resources used by the class. 
        /// </summary>
        public void Dispose()
        {
            foreach (var wrapper in _wrappers.Values)
            {
                wrapper.Dispose();
            }

            // Clearing the cache after disposal makes a later GetService build a new wrapper
            // instead of returning a disposed one.
            _wrappers.Clear();
        }

        #endregion IDisposable Members
    }
}

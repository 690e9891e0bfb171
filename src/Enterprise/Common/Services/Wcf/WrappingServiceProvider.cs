/*
 * Decorates another WCF service provider. Each service it resolves is passed, together with the
 * requested type, through an aspect applier before being returned. The typed overload goes through
 * the same path and casts the result.
 */
using System;
using Enterprise.Common.Aop;

namespace Enterprise.Common.Services.Wcf
{
    public sealed class WrappingServiceProvider : IWcfDisposableServiceProvider
    {
        private readonly IWcfDisposableServiceProvider _provider;

        private readonly IAspectApplier _aspectApplier;


        public WrappingServiceProvider(IWcfDisposableServiceProvider provider, IAspectApplier aspectApplier)
        {
            _provider = provider;
            _aspectApplier = aspectApplier;
        }


        public object GetService(Type serviceType)
        {
            var service = _provider.GetService(serviceType);
            return _aspectApplier.Apply(service, serviceType);
        }

        public T GetService<T>()
            where T : class
        {
            return (T)GetService(typeof(T));
        }

        public void Dispose()
        {

        }
    }
}

/*
 * Pairs a service instance with the interface type it is offered under. It has two factories. The
 * generic one takes the type from its compile-time argument. The other checks at runtime that the
 * instance is assignable to the given type.
 */
using System;

namespace Enterprise.Common.ServiceInfrastructure
{
    public sealed class PublishedService
    {
        public Type ServiceInterfaceType { get; private set; }
        public object ServiceInstance { get; private set; }

        public static PublishedService GenericCreatePublishedService<T>(T serviceInstance) where T : class
        {
            AdvancedGuard.CheckValuesNotNull(new { serviceInstance });
            var publishedService = new PublishedService();
            publishedService.ServiceInstance = serviceInstance;
            // T is the static type at the call site. Passing a variable typed as the concrete
            // class records that class, and Provider's exact type match will then not find it
            // under the interface.
            publishedService.ServiceInterfaceType = typeof(T);
            return publishedService;
        }

        public static PublishedService CreatePublishedService(object instance, Type serviceInterfaceType)
        {
            AdvancedGuard.CheckValuesNotNull(new { instance, serviceInterfaceType });
            // Rejects an instance that does not implement or derive from the given type.
            Guard.CheckTrue<ArgumentException>(serviceInterfaceType.IsAssignableFrom(instance.GetType()),
                                               () => new ArgumentException("instance must support " + serviceInterfaceType));
            var publishedService = new PublishedService();
            publishedService.ServiceInstance = instance;
            publishedService.ServiceInterfaceType = serviceInterfaceType;
            return publishedService;
        }
    }
}

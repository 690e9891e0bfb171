/*
 * Resolves a service by type name. It loads the type, picks the one published service registered
 * under exactly that type, and returns it wrapped by the aspect applier. Any failure is logged
 * with the LoggingGetServiceError prefix and rethrown unchanged.
 */
using System;
using System.Linq;
using Enterprise.Common.Aop;
using Enterprise.Common.Logging;
using Enterprise.Common.Services;

namespace Enterprise.Common.ServiceInfrastructure
{
    public sealed class Provider : IComProvider
    {
        readonly PublishedService[] _providedServices;
        readonly IAspectApplier _aspectApplier;

        public Provider(IAspectApplier aspectApplier, PublishedService[] providedServices)
        {
            AdvancedGuard.CheckValuesNotNull(new { aspectApplier, providedServices });

            _aspectApplier = aspectApplier;
            _providedServices = providedServices;
        }

        public IComponentLogger Logger { get; set; }
        public string LoggingGetService { get; set; }
        public string LoggingGetServiceError { get; set; }

        object IComProvider.GetService(string serviceTypeName)
        {
            object result;
            try
            {
                // The true argument makes an unknown type name throw instead of returning null.
                var serviceType = Type.GetType(serviceTypeName, true);
                // Matching uses Type equality, not assignability. Single throws when no published
                // service, or more than one, has this type.
                result = _aspectApplier.Apply(_providedServices.Single(it => it.ServiceInterfaceType == serviceType).ServiceInstance, serviceType);
            }
            catch (Exception e)
            {
                var message = string.Format("{0}: {1}: {2}", LoggingGetServiceError, serviceTypeName, e);
                // The constructor does not check Logger, so it has to be assigned before any
                // lookup can fail.
                Logger.Write(EventSeverity.Error, message);
                throw;
            }
            return result;
        }
    }
}

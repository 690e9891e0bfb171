/*
 * Wraps a service in a Spring.NET AOP proxy that implements a given interface and runs the
 * configured interceptors on its calls. The interceptor sequence is checked as non-null and
 * non-empty at construction and stored as given. Each Apply validates its arguments, builds a
 * fresh ProxyFactory and adds every interceptor to it, so proxies share no factory state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AopAlliance.Intercept;
using Enterprise.Common.Collections;
using Enterprise.Common.Threading;
using Spring.Aop.Framework;

namespace Enterprise.Common.Aop {
	/// <summary>
	/// Реализует AOP для нетипизированных сервисов.
	/// </summary>
	[Concurrent]
	public sealed class AspectApplier : IAspectApplier {
		/// <summary>
		/// Enumerated again on every Apply call, so a lazy sequence is re-evaluated each time.
		/// </summary>
		readonly IEnumerable<IMethodInterceptor> _aspectsToAddToServices;

		public AspectApplier(IEnumerable<IMethodInterceptor> aspectsToAddToServices) {
          AdvancedGuard.CheckValuesNotNull(new { aspectsToAddToServices });
          Guard.CheckTrue<ArgumentException>(aspectsToAddToServices.Any(), ()=> new ArgumentException("aspectsToAddToServices must container at least 1 element", "aspectsToAddToServices"));

          _aspectsToAddToServices = aspectsToAddToServices;
		}

		#region IAspectApplier Members
		/// <summary>
		/// Оборачивает объект с поддержкой интерфейса <paramref name="serviceType"/> в аспекты.
		/// </summary>
		public object Apply(object service, Type serviceType) {
			// Validation comes first, so bad input fails before any proxy is built.
			CheckWrapServiceConstraints(service, serviceType);

			var proxyFactory = new ProxyFactory(service);
			proxyFactory.AddInterface(serviceType);
			_aspectsToAddToServices.ForEach(proxyFactory.AddAdvice);
			return proxyFactory.GetProxy();
		}
		#endregion

		/// <summary>
		/// A null argument raises ArgumentNullException. A non-interface serviceType, or a service
		/// whose runtime type does not implement it, raises ArgumentException naming the offending
		/// parameter.
		/// </summary>
		static void CheckWrapServiceConstraints(object service, Type serviceType) {
          AdvancedGuard.CheckValuesNotNull(new { service, serviceType });
          Guard.CheckTrue<ArgumentException>(serviceType.IsInterface, () => new ArgumentException(string.Format("serviceType ({0}) must be an interface.", serviceType), "serviceType"));
          Guard.CheckTrue<ArgumentException>(serviceType.IsAssignableFrom(service.GetType()), () => new ArgumentException(string.Format("Service {0} must support interface {1}.", service.GetType(), serviceType), "service"));
		}
	}
}

using System.Reflection;
using AopAlliance.Intercept;

namespace Enterprise.Common.Services
{
	/// <summary>
	/// Interceptor executed when remote service for specific interface is requested.
	/// </summary>
	public class LocalInterceptor : IMethodInterceptor
	{
		readonly IServiceWrapper _serviceWrapper;

		/// <summary>
		/// Initializes a new instance of the <see cref="LocalInterceptor"/> class.
		/// </summary>
		/// <param name="serviceWrapper">The service manager.</param>
		public LocalInterceptor(IServiceWrapper serviceWrapper)
		{
			AdvancedGuard.CheckValuesNotNull(serviceWrapper);
			_serviceWrapper = serviceWrapper;
		}

		#region IMethodInterceptor Members

		/// <summary>
		/// Implement this method to perform extra treatments before and after
		/// the call to the supplied <paramref name="invocation"/>.
		/// </summary>
		/// <param name="invocation">The method invocation.</param>
		/// <returns>
		/// The result of the call to <see cref="IMethodInvocation.Proceed"/>.
		/// </returns>
		public object Invoke(IMethodInvocation invocation)
		{
			AdvancedGuard.CheckValuesNotNull(invocation);

			// The wrapper supplies the current target, so reconnection stays inside it and the
			// call is repeated on whatever target it returns.
			return _serviceWrapper.Invoke(target =>
			                              TargetInvocationExceptionSafeInvoke(invocation, target));
		}

		static object TargetInvocationExceptionSafeInvoke(IMethodInvocation invocation, object target)
		{
			try
			{
				return invocation.Method.Invoke(target, invocation.Arguments);
			}
			catch (TargetException ex)
			{
				// A wrong target type is reported with the method and target named, keeping the
				// reflection error as inner exception.
				throw new System.ApplicationException(
					string.Format("Error occured while calling {0}: {1} is not a valid target for such a call: {2}.",
					              invocation.Method, target, ex.Message), ex);
			}
			catch (TargetInvocationException ex)
			{
				// Unwraps the reflection wrapper so callers and remoting error checks see the real
				// exception; rethrowing this way loses the original stack trace.
				throw ex.InnerException;
			}
		}

		#endregion
	}
}

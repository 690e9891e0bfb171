using System;

namespace Enterprise.Common.Services
{
	/// <summary>
	/// Extension methods for <see cref="IProvider" />.
	/// </summary>
	public static class ProviderExtensions
	{
		/// <summary>
		/// Gets the service.
		/// </summary>
		/// <typeparam name="T">Type of the service.</typeparam>
		/// <returns>Service object.</returns>
		public static T GetService<T>(this IProvider provider)
		{
			var service = provider.GetService(typeof(T));
			// Null and wrong-type results are contract violations, so callers of the typed
			// overload never receive null or a failed cast.
			Guard.CheckNotNull<object, ContractViolationException>(service, () => new ContractViolationException("IProvider.GetService returned null."));
			if (!typeof(T).IsAssignableFrom(service.GetType()))
			{
				throw new ContractViolationException(string.Format("IProvider.GetService returned {0} in a request for {1} which is not supported by {2}.",
					service.GetType(), typeof(T), service.GetType()));
			}
			return (T)service;
		}
	}
}

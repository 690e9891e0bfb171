using System;

namespace Enterprise.Common.Services
{
	/// <summary>
	/// Manager for local instances of a service.
	/// </summary>
	public class LocalServiceManager : IServiceInstanceManager
	{
		/// <summary>
		/// Fixed local instance; there is no connection, so the connection members do nothing.
		/// </summary>
		readonly object _serviceReference;

		/// <summary>
		/// Initializes a new instance of the <see cref="LocalServiceManager"/> class.
		/// </summary>
		/// <param name="serviceReference">The service reference.</param>
		public LocalServiceManager(object serviceReference)
		{
			AdvancedGuard.CheckValuesNotNull(serviceReference);
			_serviceReference = serviceReference;
		}

		#region IServiceInstanceManager Members

		/// <summary>
		/// Executes the <paramref name="invokeAction"/> delegate.
		/// </summary>
		/// <param name="invokeAction">Delegate to execute.</param>
		/// <returns></returns>
		public object Invoke(Func<object, object> invokeAction)
		{
			AdvancedGuard.CheckValuesNotNull(invokeAction);
			return invokeAction(_serviceReference);
		}

		/// <summary>
		/// Forces connection establishing.
		/// </summary>
		public void EstablishConnection()
		{
		}

		/// <summary>
		/// Called when a connection to the remote service is lost.
		/// </summary>
		public void InvalidateConnection()
		{
		}

		#endregion

		#region IServiceInstanceManager Members

		/// <summary>
		/// Never raised by this class and start with no handlers.
		/// </summary>
		public event Action ConnectionEstablished;

		public event Action<Exception> ConnectionLost;

		#endregion
	}
}

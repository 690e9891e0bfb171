/*
 * Lets an in-process object serve as an IServiceWrapper. Invoke hands the held object straight to
 * the delegate, and the connection hooks are empty.
 */
using System;

namespace Enterprise.Common.Services
{
	public class LocalWrapper : IServiceWrapper
	{
		readonly object _service;

		public LocalWrapper(object service)
		{
			AdvancedGuard.CheckValuesNotNull(service);
			_service = service;
		}

		#region IServiceWrapper Members

		/// <summary>
		/// Starts with no-op handlers and is never raised here, so subscribers get no connection
		/// events.
		/// </summary>
		public event Action<Exception> RemotingErrorOccured = Actions.DoNothing;
		public event Action RemoteTargetAcquired = Actions.DoNothing;

		public object Invoke(Func<object, object> invokeAction)
		{
			AdvancedGuard.CheckValuesNotNull(invokeAction);
			return invokeAction(_service);
		}
		public void OnConnectionLost() { }
		public void OnConnectionRestored() { }
		public void AquireRemoteTarget() { }

		#endregion
	}
}

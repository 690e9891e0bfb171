using System;
using System.Runtime.InteropServices;
using Enterprise.Common.Localizing;
using Enterprise.Common.Remoting;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Services.Dcom
{
	/// <summary>
	/// Manager for instances of a COM service used to obtain instances of the service and to process errors that occur when working with the service.
	/// </summary>
	[Concurrent]
	public class DcomRemoteServiceManager : IServiceInstanceManager
	{
		object _remoteTarget;
		readonly Func<object> _getRemoteTarget;
		readonly string _serverName;
		readonly IResourceProvider _resourceProvider;

		/// <summary>
		/// Initializes a new instance of the <see cref="DcomRemoteServiceManager" /> class.
		/// </summary>
		/// <param name="getRemoteTarget">Delegate used to access the remote object</param>
		/// <param name="serverName">Name of the remote server.</param>
		/// <param name="resourceProvider">The resource provider.</param>
		public DcomRemoteServiceManager(Func<object> getRemoteTarget, string serverName, IResourceProvider resourceProvider)
		{
			AdvancedGuard.CheckValuesNotNull(serverName, getRemoteTarget, resourceProvider);
			_getRemoteTarget = getRemoteTarget;
			_serverName = serverName;
			_resourceProvider = resourceProvider;
		}

		#region IServiceInstanceManager Members

		/// <summary>Occurs when a connection to the remote service is established.</summary>
		public event Action ConnectionEstablished = Actions.DoNothing;

		/// <summary>Occurs when a connection to the remote service is lost.</summary>
		public event Action<Exception> ConnectionLost = Actions.DoNothing<Exception>;

		/// <summary>
		/// Executes the <paramref name="invokeAction"/> delegate.
		/// </summary>
		/// <param name="invokeAction">Delegate to execute.</param>
		/// <returns>Return value from the <paramref name="invokeAction"/> delegate</returns>
		/// <exception cref="RemoteServiceAccessException">Remote service access error - communication error occured.</exception>
		public object Invoke(Func<object, object> invokeAction)
		{
			AdvancedGuard.CheckValuesNotNull(invokeAction);
			try
			{
				return invokeAction(GetRemoteTarget());
			}
			catch (SystemException ex)
			{
				// Only recognised remoting failures drop the cached target; other system
				// exceptions leave the connection intact and rethrow unchanged.
				if (DcomRemotingErrors.IsRemotingError(ex))
				{
					InvalidateConnection();
					ConnectionLost(ex);
					// Callers see one exception type for connection loss, with the original kept
					// as inner exception.
					throw new RemoteServiceAccessException("Error while accessing remote service", ex);
				}

				throw;
			}
		}

		/// <summary>Called when a connection to the remote service is lost.</summary>
		public void InvalidateConnection()
		{
			_remoteTarget = null;
		}

		/// <summary>Forces connection establishing.</summary>
		public void EstablishConnection()
		{
			GetRemoteTarget();
		}

		#endregion

		object GetRemoteTarget()
		{
			// The field is read without a lock, so concurrent callers may both acquire a target;
			// the last write wins.
			return _remoteTarget ?? AquireRemoteTarget();
		}

		object AquireRemoteTarget()
		{
			try
			{
				// A null target is treated as a contract breach rather than cached, so the next
				// call tries again.
				var ret = Guard.CheckNotNullContract(_getRemoteTarget(), "getRemoteTarget delegate returned null");

				// The target is cached before the event so handlers that call back in reuse it
				// instead of reconnecting.
				_remoteTarget = ret;
				ConnectionEstablished();
				return ret;
			}
			catch (UnauthorizedAccessException ex)
			{
				throw new ConnectionEstablishFailedException(_serverName, EnterpriseResourcesStringsResourceProviderHelper.GetString_Common_AccessDenied(_resourceProvider), ex);
			}
			catch (COMException ex)
			{
				// The HRESULT is turned into its system message so the failure names the real COM
				// error.
				throw new ConnectionEstablishFailedException(_serverName, Marshal.GetExceptionForHR(ex.ErrorCode).Message, ex);
			}
			catch (RemoteCallHandlingStoppedException ex)
			{
				throw new ConnectionEstablishFailedException(_serverName, ex.Message, ex);
			}
			catch (RemoteServiceAccessException ex)
			{
				throw new ConnectionEstablishFailedException(_serverName, ex.Message, ex);
			}
		}
	}
}

/*
 * Runs calls against one remote service object and tracks connection state. A communication or
 * timeout error sets the lost flag, raises ConnectionLost and is rethrown as a
 * RemoteServiceAccessException. A successful call while the flag is set clears it and raises
 * ConnectionEstablished. A fault carrying RemoteCallHandlingStoppedException is unwrapped.
 */
using System;
using System.ServiceModel;
using Enterprise.Common.Remoting;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Services.Wcf
{
    /// <summary>
    /// Wraps a remote service and handles set of logic for protected invocation of remote service method.
    /// </summary>
    [Concurrent]
    public sealed class WcfRemoteServiceManager : IServiceInstanceManager
    {
        private readonly object _remoteService;

        private bool _connectionLost;

        public WcfRemoteServiceManager(object remoteService)
        {
            AdvancedGuard.CheckValuesNotNull(remoteService);

            _remoteService = remoteService;
        }

        public object Invoke(Func<object, object> invokeAction)
        {
            AdvancedGuard.CheckValuesNotNull(invokeAction);
            try
            {
                var result = invokeAction(_remoteService);
                if (_connectionLost)
                {
                    _connectionLost = false;
                    ConnectionEstablished.Invoke();
                }

                return result;
            }
            catch (FaultException<RemoteCallHandlingStoppedException> ex)
            {
                // Throws the detail exception itself, so callers see the server's stop reason
                // instead of a FaultException.
                throw ex.Detail;
            }
            catch (Exception ex)
            {
                if (IsRemotingError(ex))
                {
                    _connectionLost = true;
                    ConnectionLost.Invoke(ex);
                    throw new RemoteServiceAccessException("Error while accessing remote service", ex);
                }

                throw;
            }
        }

        private static bool IsRemotingError(Exception exception)
        {
            // FaultException derives from CommunicationException, so it has to be excluded first.
            // A fault means the service did answer, and it is rethrown unchanged.
            if (exception is FaultException)
            {
                return false;
            }

            return exception is CommunicationException || exception is TimeoutException;
        }

        public void EstablishConnection()
        {
        }

        public void InvalidateConnection()
        {
        }

        /// <summary>
        /// Both events start with a no-op handler, so Invoke can raise them without a null check.
        /// </summary>
        public event Action ConnectionEstablished = Actions.DoNothing;

        public event Action<Exception> ConnectionLost = Actions.DoNothing<Exception>;
    }
}

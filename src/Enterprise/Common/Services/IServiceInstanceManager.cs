/*
 * Concurrent contract that invokes a callback on a service object, establishes or invalidates the
 * connection, and raises events on connecting and on losing the connection, with the exception.
 */
using System;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Services
{
    [Concurrent]
    public interface IServiceInstanceManager
    {
        object Invoke(Func<object, object> invokeAction);
        void EstablishConnection();
        void InvalidateConnection();
        event Action ConnectionEstablished;
        event Action<Exception> ConnectionLost;
    }
}

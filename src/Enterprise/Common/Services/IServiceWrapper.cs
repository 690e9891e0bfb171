/*
 * Concurrent wrapper that invokes calls, is told of connection loss and restoration, acquires a
 * remote target, and raises events for remoting errors and target acquisition.
 */
using System;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Services
{
    [Concurrent]
    public interface IServiceWrapper
    {
        event Action<Exception> RemotingErrorOccured;
        event Action RemoteTargetAcquired;

        object Invoke(Func<object, object> invokeAction);
        void OnConnectionLost();
        void OnConnectionRestored();
        void AquireRemoteTarget();
    }
}

/*
 * Disposable handle with a call that marks the remote call as finished.
 */
using System;

namespace Enterprise.Common.Remoting
{
    public interface IRemoteCall : IDisposable
    {
        void RemoteCallFinished();
    }
}

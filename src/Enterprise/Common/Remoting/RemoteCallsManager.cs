/*
 * Counts remote calls in progress under one lock. Shutdown makes the manager refuse new calls and
 * blocks until running calls finish. RegisterRemoteCall increments the count and returns a handle;
 * the handle's first finish or dispose decrements the count and wakes waiting threads.
 */
using System.Threading;

namespace Enterprise.Common.Remoting
{
  public class RemoteCallsManager : IRemoteCallsManager, IRemoteCallsMonitor
  {

    #region IRemoteCallsManager Members

    public void ShutdownRemoteCallsHandling()
    {
      lock( _sync )
      {
        _isShutDown = true;
        // The loop rechecks the count after each wake-up. With two calls running, the first to
        // finish leaves 1 and shutdown waits again; the second brings the count to 0 and shutdown
        // returns.
        while( _callsCount > 0 )
          Monitor.Wait(_sync);
      }
    }

    #endregion

    #region IRemoteCallsMonitor Members

    public IRemoteCall RegisterRemoteCall()
    {
      lock( _sync )
      {
        if( _isShutDown )
          throw new RemoteCallHandlingStoppedException();

        ++_callsCount;
      }

      return new RemoteCall( this );
    }

    internal void DeregisterRemoteCall()
    {
      lock( _sync )
      {
        --_callsCount;
        Monitor.PulseAll( _sync );
      }
    }

    #endregion


    #region Nested types

    sealed class RemoteCall : IRemoteCall
    {
      public RemoteCall( RemoteCallsManager callsManager )
      {
        _callsManager = callsManager;
      }


      public void RemoteCallFinished()
      {
        // Prevents a double decrement when a call is both finished and disposed.
        if( _callFinished )
          return;

        _callFinished = true;
        _callsManager.DeregisterRemoteCall();
      }

      public void Dispose()
      {
        RemoteCallFinished();
      }


      readonly RemoteCallsManager _callsManager;
      bool _callFinished;
    }

    #endregion
    

    readonly object _sync = new object();

    int _callsCount;
    bool _isShutDown;
  }
}

/*
 * Declares registering a remote call, returning a disposable IRemoteCall handle.
 */
namespace Enterprise.Common.Remoting
{
    public interface IRemoteCallsMonitor
    {
        IRemoteCall RegisterRemoteCall();
    }
}

/*
 * Remote calls monitor that can also shut down remote call handling.
 */
namespace Enterprise.Common.Remoting
{
    public interface IRemoteCallsManager : IRemoteCallsMonitor
    {
        void ShutdownRemoteCallsHandling();
    }
}

/*
 * Two connection events: ConnectionLost is 0, ConnectionEstablished is 1.
 */
namespace Enterprise.Common.Services
{
    public enum RemoteProviderEvent
    {
        ConnectionLost,
        ConnectionEstablished
    }
}

/*
 * Provider factory that also returns remote service providers by server name.
 */
namespace Enterprise.Common.Services
{
    public interface IRemoteServiceProviderFactory : IProviderFactory
    {
        IRemoteServiceProvider GetRemoteServiceProvider(string serverName);
    }
}

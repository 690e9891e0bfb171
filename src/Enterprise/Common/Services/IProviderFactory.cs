/*
 * Returns an IProvider for a given server name string.
 */
namespace Enterprise.Common.Services
{
    public interface IProviderFactory
    {
        IProvider GetProvider(string serverName);
    }
}

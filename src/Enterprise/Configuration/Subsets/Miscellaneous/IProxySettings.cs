using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Subsets.Miscellaneous
{
    /// <summary>
    /// Proxy used for outgoing connections; its credentials are kept in IProxyAuthenticationSettings.
    /// </summary>
    [ClusterStored]
    public interface IProxySettings
    {
    }
}

using Enterprise.Configuration.Subsets.Miscellaneous;

namespace Configuration.SecurityForExchange.Updates
{
    /// <summary>
    /// Proxy credentials used to download the distributed bases.
    /// </summary>
    public interface IBasesDistributionProxyAuthenticationSettings : IProxyAuthenticationSettings
    {
    }
}

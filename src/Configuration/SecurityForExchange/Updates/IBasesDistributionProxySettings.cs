using Enterprise.Configuration.Subsets.Miscellaneous;

namespace Configuration.SecurityForExchange.Updates
{
    /// <summary>
    /// Proxy used to download the distributed bases.
    /// </summary>
    public interface IBasesDistributionProxySettings : IProxySettings
    {
    }
}

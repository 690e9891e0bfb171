using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Statistics
{
    /// <summary>
    /// Obsolete. Registry of the reports stored by the hub transport server.
    /// </summary>
    [ObsoleteSubset]
    public interface IReportStorageRegistryHubSubset : IReportStorageRegistrySubsetBase
    {
    }
}

using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Statistics
{
    /// <summary>
    /// Obsolete. Registry of the reports stored by the mailbox server.
    /// </summary>
    [ObsoleteSubset]
    public interface IReportStorageRegistryMailboxSubset : IReportStorageRegistrySubsetBase
    {
    }
}

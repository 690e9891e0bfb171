using Enterprise.Configuration.Subsets.Updates;

namespace Configuration.SecurityForExchange.Updates
{
    /// <summary>
    /// Tells whether an antispam bases update is in progress.
    /// </summary>
    public interface IAntispamUpdaterTransactionSubset : IUpdaterTransactionSubset
    {
    }
}

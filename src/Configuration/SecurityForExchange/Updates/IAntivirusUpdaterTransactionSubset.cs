using Enterprise.Configuration.Subsets.Updates;

namespace Configuration.SecurityForExchange.Updates
{
    /// <summary>
    /// Tells whether an antivirus bases update is in progress.
    /// </summary>
    public interface IAntivirusUpdaterTransactionSubset : IUpdaterTransactionSubset
    {
    }
}

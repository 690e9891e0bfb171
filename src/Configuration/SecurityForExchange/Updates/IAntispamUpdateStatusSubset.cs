using Enterprise.Configuration.Subsets.Updates;

namespace Configuration.SecurityForExchange.Updates
{
    /// <summary>
    /// Outcome of the last antispam bases update.
    /// </summary>
    public interface IAntispamUpdateStatusSubset : IUpdateStatus
    {
    }
}

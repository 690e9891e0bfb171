using Enterprise.Configuration.Subsets.Updates;

namespace Configuration.SecurityForExchange.Updates
{
    /// <summary>
    /// Outcome of the last bases distribution update.
    /// </summary>
    public interface IBasesDistributionUpdateStatusSubset : IUpdateStatus
    {
    }
}

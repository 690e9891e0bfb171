using Enterprise.Configuration.Subsets.Updates;

namespace Configuration.SecurityForExchange.Updates
{
    /// <summary>
    /// Schedule of the antispam bases update task.
    /// </summary>
    public interface IAntispamUpdaterTaskSubset : IFrequentScheduleConfiguration
    {
    }
}

using Enterprise.Configuration.Subsets.Updates;

namespace Configuration.SecurityForExchange.Antivirus
{
    /// <summary>
    /// Schedule of the antivirus bases update task.
    /// </summary>
    public interface IAntivirusUpdaterTaskSubset2 : IFrequentScheduleConfiguration
    {
    }
}

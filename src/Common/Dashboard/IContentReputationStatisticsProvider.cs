namespace Common.Dashboard
{
    /// <summary>
    /// Defines contract of object that gets content reputation statistics for dashboards.
    /// </summary>
    public interface IContentReputationStatisticsProvider
    {
        /// <summary>
        /// Gets content reputation statistics.
        /// </summary>
        /// <returns>Statistics.</returns>
        ContentReputationStatistics GetContentReputationStatistics();
    }
}

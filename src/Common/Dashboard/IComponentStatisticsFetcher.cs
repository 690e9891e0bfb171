using System;

namespace Common.Dashboard
{
    /// <summary>
    /// Provides access to information about component work during time.
    /// </summary>
    public interface IComponentStatisticsFetcher
    {
        /// <summary>
        /// Gets processed objects count during selected days.
        /// </summary>
        /// <param name="days">List of days to fetch.</param>
        /// <returns>List of daily statistics.</returns>
        DatedVerdictStatistics[] GetDailyStatistics( DateTime[] days );
    }
}

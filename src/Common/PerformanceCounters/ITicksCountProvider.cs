namespace Common.PerformanceCounters
{
    /// <summary>
    /// Defines a contract of object capable of providing number of scanning operations
    /// in progress.
    /// </summary>
    public interface ITicksCountProvider
    {
        /// <summary>
        /// Returns number of scanning operations in progress.
        /// </summary>
        long GetTicksCount();
    }
}

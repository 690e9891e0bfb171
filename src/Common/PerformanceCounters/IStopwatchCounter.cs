using System;

namespace Common.PerformanceCounters
{
    /// <summary>
    /// Represents specific contract of stopwatch performance counters.
    /// </summary>
    public interface IStopwatchCounter : IDisposable
    {
        /// <summary>
        /// Starts the measurement.
        /// </summary>
        IDisposable Start();
    }
}

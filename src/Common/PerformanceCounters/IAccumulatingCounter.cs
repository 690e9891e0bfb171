using System;

namespace Common.PerformanceCounters
{
    /// <summary>
    /// Provides a specific contract for accumulating performance counters.
    /// </summary>
    public interface IAccumulatingCounter : IDisposable
    {
        /// <summary>
        /// Increments the performance counter.
        /// </summary>
        void Increment();
    }
}

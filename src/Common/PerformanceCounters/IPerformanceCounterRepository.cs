namespace Common.PerformanceCounters
{
    /// <summary>
    /// Implements performance counter repository maintenance.
    /// </summary>
    /// <typeparam name="TVerdict">Verdict to store statistics about.</typeparam>
    public interface IPerformanceCounterRepository<in TVerdict> where TVerdict : struct
    {
        /// <summary>
        /// Gets performance counter for total scanned items.
        /// </summary>
        IAccumulatingCounter TotalScanned { get; }

        /// <summary>
        /// Gets performance counter for scans per second.
        /// </summary>
        IAccumulatingCounter ScansPerSecond { get; }

        /// <summary>
        /// Gets performance counter for the sconvenient verdict.
        /// </summary>
        IAccumulatingCounter this[TVerdict verdict] { get; }

        /// <summary>
        /// Gets performance counter for timed out scans count.
        /// </summary>
        IAccumulatingCounter TimedOutScans { get; }

        /// <summary>
        /// Gets performance counter for average scanning time.
        /// </summary>
        IStopwatchCounter AverageScanningTime { get; }


        /// <summary>
        /// Gets performance counter for active scanning threads amount.
        /// </summary>
        IStopwatchCounter ActiveScanningThreads { get; }
    }
}

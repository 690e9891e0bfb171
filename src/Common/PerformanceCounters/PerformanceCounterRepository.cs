/*
 * Holds the live counters for one product feature. The constructor builds them from a descriptor
 * set through a factory; they are exposed as properties and a per-verdict indexer, and Dispose
 * releases them together. The factory returns no-op counters when the category is missing, so
 * callers can use every property without checking whether counters are installed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;

namespace Common.PerformanceCounters
{
	public sealed class PerformanceCounterRepository<TVerdict> : IPerformanceCounterRepository<TVerdict>, IDisposable where TVerdict : struct
	{
		private readonly IDictionary<TVerdict, IAccumulatingCounter> _verdictCounters;

		public PerformanceCounterRepository(ProductFeaturePerformanceCounterSet<TVerdict> counterSet, PerformanceCounterFactory counterFactory)
		{
			AdvancedGuard.CheckValuesNotNull(counterSet, counterFactory);
			_verdictCounters = BuildVerdictCounters(counterSet.VerdictCounters, counterFactory);
			TotalScanned = counterFactory.CreateAccumulatingCounter(counterSet.TotalScanned);
			ScansPerSecond = counterFactory.CreateCyclesPerSecondCounter(counterSet.ScansPerSecond);
			TimedOutScans = counterFactory.CreateAccumulatingCounter(counterSet.TimedOutScans);
			AverageScanningTime = counterFactory.CreateAverageTimeSpentCounter(counterSet.AverageScanningTime);
			ActiveScanningThreads = counterFactory.CreateActiveEntitiesCounter(counterSet.ActiveScanningThreads);
		}

		public IAccumulatingCounter TotalScanned { get; private set; }
		public IAccumulatingCounter ScansPerSecond { get; private set; }
		/// <summary>
		/// The dictionary has one counter for each key in the descriptor set, which covers every
		/// verdict value; a key that is not present throws KeyNotFoundException.
		/// </summary>
		public IAccumulatingCounter this[TVerdict verdict] { get { return _verdictCounters[verdict]; } }
		public IAccumulatingCounter TimedOutScans { get; private set; }
		public IStopwatchCounter AverageScanningTime { get; private set; }
		public IStopwatchCounter ActiveScanningThreads { get; private set; }

		public void Dispose()
		{
			foreach (var verdictCounter in _verdictCounters.Values)
				verdictCounter.Dispose();

			TotalScanned.Dispose();
			ScansPerSecond.Dispose();
			TimedOutScans.Dispose();
			AverageScanningTime.Dispose();
			ActiveScanningThreads.Dispose();
		}

		private static IDictionary<TVerdict, IAccumulatingCounter> BuildVerdictCounters(IEnumerable<KeyValuePair<TVerdict, PerformanceCounterDescriptor>> verdictCounters, PerformanceCounterFactory counterFactory)
		{
			// The keys come from a dictionary, so ToDictionary meets no duplicate keys.
			return verdictCounters.ToDictionary(item => item.Key, item => counterFactory.CreateAccumulatingCounter(item.Value));
		}
	}
}

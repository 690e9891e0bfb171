/*
 * Describes which counters exist for one product feature: fixed descriptors for totals, rate,
 * time-outs, average time and active threads, plus one descriptor per verdict value. The
 * constructor checks that nothing is null and that the verdict dictionary covers every enum value
 * before storing anything. That check is what lets PerformanceCounterRepository index by any
 * verdict.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.Helpers.FlaggedEnum;

namespace Common.PerformanceCounters
{
	public abstract class ProductFeaturePerformanceCounterSet<TVerdict> where TVerdict : struct
	{
		protected ProductFeaturePerformanceCounterSet(PerformanceCounterDescriptor totalScanned,
			PerformanceCounterDescriptor scansPerSecond,
			IDictionary<TVerdict, PerformanceCounterDescriptor> verdictCounters,
			PerformanceCounterDescriptor timedOutScans,
			PerformanceCounterDescriptor averageScanningTime,
			PerformanceCounterDescriptor activeScanningThreads)
		{
			AdvancedGuard.CheckValuesNotNull(totalScanned, scansPerSecond, verdictCounters, timedOutScans, averageScanningTime, activeScanningThreads);
			EnsureVerdictCountersDictionaryHasAnElementForEachPossibleVerdict(verdictCounters);

			TotalScanned = totalScanned;
			ScansPerSecond = scansPerSecond;
			VerdictCounters = verdictCounters;
			TimedOutScans = timedOutScans;
			AverageScanningTime = averageScanningTime;
			ActiveScanningThreads = activeScanningThreads;
		}

		public PerformanceCounterDescriptor TotalScanned { get; private set; }
		public PerformanceCounterDescriptor ScansPerSecond { get; private set; }
		public IDictionary<TVerdict, PerformanceCounterDescriptor> VerdictCounters { get; private set; }
		public PerformanceCounterDescriptor TimedOutScans { get; private set; }
		public PerformanceCounterDescriptor AverageScanningTime { get; private set; }
		public PerformanceCounterDescriptor ActiveScanningThreads { get; private set; }

		private static void EnsureVerdictCountersDictionaryHasAnElementForEachPossibleVerdict(IDictionary<TVerdict, PerformanceCounterDescriptor> verdictCounters)
		{
			// Keys beyond the values from GetValues pass; only missing ones fail. For example,
			// with verdicts Clean, Infected and Failed but only Clean and Infected keyed, the
			// difference is Failed, and the message names it.
			var allVerdicts = EnumExtensions.GetValues<TVerdict>();
			// Except is lazy, so the difference is computed twice: once by Any, and once by the
			// message, which is built even when nothing is missing.
			var verdictsForWhichCountersAreNotSpecified = allVerdicts.Except(verdictCounters.Keys);
			Guard.CheckFalse(verdictsForWhichCountersAreNotSpecified.Any(),
				"Counters for the following verdicts (of type " + typeof(TVerdict).Name + ") were not specified: " + verdictsForWhichCountersAreNotSpecified.JoinToString(","));
		}
	}
}

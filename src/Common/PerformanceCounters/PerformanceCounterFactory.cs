/*
 * Opens writable counters on the local machine for the category given at construction, and wraps
 * each one in an adapter that matches its kind. Whether the category exists is checked once, in
 * the constructor. If it was missing then, every Create method returns a no-op VoidCounter for the
 * whole life of this factory, even if the category is registered later. Average-time counters open
 * two system counters, the main one and its base. The base name comes from
 * PerformanceCounterRegistrar, so it matches the name registered there.
 */
using System.Diagnostics;
using Enterprise.Common;

namespace Common.PerformanceCounters
{
	public sealed class PerformanceCounterFactory
	{
		private readonly string _counterCategoryName;
		private readonly ITicksCountProvider _ticksCountProvider;
		private readonly bool _countersAreInstalled;

		public PerformanceCounterFactory(string counterCategoryName, ITicksCountProvider ticksCountProvider)
		{
			// ReSharper disable ConditionIsAlwaysTrueOrFalse
			AdvancedGuard.CheckValuesNotNull(counterCategoryName, ticksCountProvider);
			// ReSharper restore ConditionIsAlwaysTrueOrFalse

			_counterCategoryName = counterCategoryName;
			_ticksCountProvider = ticksCountProvider;

			_countersAreInstalled = PerformanceCounterCategory.Exists(counterCategoryName);
		}

		public IAccumulatingCounter CreateAccumulatingCounter(PerformanceCounterDescriptor counterDescriptor)
		{
			AdvancedGuard.CheckValuesNotNull(counterDescriptor);

			return CreateAccumulatingCounterImpl(counterDescriptor);
		}

		/// <summary>
		/// Shares the accumulating implementation, because the per-second rate comes from the
		/// counter type chosen at registration, not from the adapter.
		/// </summary>
		public IAccumulatingCounter CreateCyclesPerSecondCounter(PerformanceCounterDescriptor counterDescriptor)
		{
			AdvancedGuard.CheckValuesNotNull(counterDescriptor);

			return CreateAccumulatingCounterImpl(counterDescriptor);
		}

		public IStopwatchCounter CreateAverageTimeSpentCounter(PerformanceCounterDescriptor counterDescriptor)
		{
			AdvancedGuard.CheckValuesNotNull(counterDescriptor);

			if (!_countersAreInstalled)
				return new VoidCounter();

			return new AverageTimeCounter(CreatePerformanceCounter(counterDescriptor.Name), CreatePerformanceCounter(PerformanceCounterRegistrar.GetNameOfBaseCounter(counterDescriptor.Name)), _ticksCountProvider);
		}

		public IStopwatchCounter CreateActiveEntitiesCounter(PerformanceCounterDescriptor counterDescriptor)
		{
			AdvancedGuard.CheckValuesNotNull(counterDescriptor);

			if (!_countersAreInstalled)
				return new VoidCounter();

			return new ActiveEntitiesCounter(CreatePerformanceCounter(counterDescriptor.Name));
		}

		private IAccumulatingCounter CreateAccumulatingCounterImpl(PerformanceCounterDescriptor counterDescriptor)
		{
			if (!_countersAreInstalled)
				return new VoidCounter();

			return new AccumulatingCounter(CreatePerformanceCounter(counterDescriptor.Name));
		}

		public const string LocalMachineName = ".";
		private PerformanceCounter CreatePerformanceCounter(string counterName)
		{
			// ReadOnly is false so that increments are allowed, and "." names the local machine.
			var performanceCounter = new PerformanceCounter {CategoryName = _counterCategoryName, CounterName = counterName, MachineName = LocalMachineName, ReadOnly = false};
			return performanceCounter;
		}
	}
}

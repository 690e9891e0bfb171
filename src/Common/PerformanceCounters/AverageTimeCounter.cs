/*
 * Times an operation by reading a tick count when Start is called and again when the returned
 * handle is disposed. It adds the difference to the main counter and 1 to its base counter. The
 * pair forms an average: intervals of 300 and 500 ticks add 800 over 2, so 400 ticks per
 * operation.
 */
using System;
using System.Diagnostics;
using Enterprise.Common;

namespace Common.PerformanceCounters
{
	public sealed class AverageTimeCounter : IStopwatchCounter, IDisposable
	{
		private readonly PerformanceCounter _counter;
		private readonly PerformanceCounter _counterBase;
		private readonly ITicksCountProvider _ticksCountProvider;

		public AverageTimeCounter(PerformanceCounter counter, PerformanceCounter counterBase, ITicksCountProvider ticksCountProvider)
		{
			AdvancedGuard.CheckValuesNotNull(counter, counterBase, ticksCountProvider);

			_counter = counter;
			_counterBase = counterBase;
			_ticksCountProvider = ticksCountProvider;
		}

		public IDisposable Start()
		{
			var ticksCountAtStart = _ticksCountProvider.GetTicksCount();
			// Nothing is reported until the handle is disposed, so a handle that is never disposed
			// leaves both counters unchanged.
			return new ActionOnDisposeCaller(() => ReportInterval(ticksCountAtStart));
		}

		public void Dispose()
		{
			_counter.Dispose();
			_counterBase.Dispose();
		}

		private void ReportInterval(long ticksCountAtStart)
		{
			var ticksCountAtFinish = _ticksCountProvider.GetTicksCount();
			_counter.IncrementBy(ticksCountAtFinish - ticksCountAtStart);
			_counterBase.Increment();
		}
	}
}

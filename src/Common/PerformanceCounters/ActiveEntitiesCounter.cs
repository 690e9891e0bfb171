/*
 * Tracks how many operations are in progress. Start raises the performance counter, and the
 * returned handle lowers it again when disposed.
 */
namespace Common.PerformanceCounters
{
	using System;
	using System.Diagnostics;

	using Enterprise.Common;

	public class ActiveEntitiesCounter : IStopwatchCounter, IDisposable
	{
		private readonly PerformanceCounter _counter;

		public ActiveEntitiesCounter(PerformanceCounter counter)
		{
			AdvancedGuard.CheckValuesNotNull(counter);

			_counter = counter;
		}

		public IDisposable Start()
		{
			// The handle is built before incrementing, so if building it throws, the counter is
			// never raised without a matching decrement.
			var disposable = new ActionOnDisposeCaller(() => _counter.Decrement());
			_counter.Increment();
			return disposable;
		}

		public void Dispose()
		{
			_counter.Dispose();
		}
	}
}

namespace Common.PerformanceCounters
{
	using System;
	using System.Diagnostics;
	using Enterprise.Common;

	/// <summary>
	/// The simplest possible counter whose value increases by one on each event occurrence.
	/// </summary>
	public sealed class AccumulatingCounter : IAccumulatingCounter, IDisposable
	{
		private readonly PerformanceCounter _counter;

		public AccumulatingCounter(PerformanceCounter counter)
		{
			AdvancedGuard.CheckValuesNotNull(counter);

			_counter = counter;
		}

		/// <summary>
		/// Adds one per event occurrence; the counter never decreases.
		/// </summary>
		public void Increment()
		{
			_counter.Increment();
		}

		public void Dispose()
		{
			// Disposes the PerformanceCounter passed in, so it must not be shared.
			_counter.Dispose();
		}
	}
}

/*
 * Does nothing: Start returns the counter itself, whose Dispose is also empty.
 */
using System;

namespace Common.PerformanceCounters
{
	internal class VoidCounter : IAccumulatingCounter, IStopwatchCounter, IDisposable
	{
		public void Increment()
		{
		}

		public IDisposable Start()
		{
			return this;
		}

		public void Dispose()
		{
		}
	}
}

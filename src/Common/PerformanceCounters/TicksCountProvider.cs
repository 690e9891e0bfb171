/*
 * Supplies Stopwatch timestamps, whose units match what average timer counters expect.
 */
using System.Diagnostics;

namespace Common.PerformanceCounters
{
	public class TicksCountProvider : ITicksCountProvider
	{
		public long GetTicksCount()
		{
			return Stopwatch.GetTimestamp();
		}
	}
}

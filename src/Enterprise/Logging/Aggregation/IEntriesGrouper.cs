/*
 * A disposable sink that receives entries one at a time for grouping.
 */
using System;

namespace Enterprise.Logging.Aggregation
{
	public interface IEntriesGrouper<T> : IDisposable
	{
		void Add(T item);
	}
}

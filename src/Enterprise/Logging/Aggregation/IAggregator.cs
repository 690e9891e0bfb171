/*
 * TryAdd takes a callback for a failed add attempt and may throw ObjectDisposedException after
 * disposal.
 */
using System;

namespace Enterprise.Logging.Aggregation
{
	public interface IAggregator<T> : IDisposable
	{
		/// <exception cref="ObjectDisposedException"></exception>
		void TryAdd(T item, Action<T> addAtemptFailedAction);
	}
}

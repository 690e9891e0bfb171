/*
 * Wraps the calling thread's SynchronizationContext.Current in a SynchronizationContextAdapter,
 * optionally with a logger. Both accessors throw InvalidOperationException when the thread has no
 * context, so callers can test Available first.
 */
using System;
using System.Threading;

using Enterprise.Common.Logging;

namespace Enterprise.Common.Threading
{
	public static class CurrentSynchronizationContext
	{
		public static bool Available
		{
			get
			{
				return SynchronizationContext.Current != null;
			}
		}

		public static ISynchronizationContext Instance
		{
			get
			{
				CheckSynchronizationContextExistence();

				// Each read creates a new adapter around whatever context is current at that
				// moment.
				return new SynchronizationContextAdapter(SynchronizationContext.Current);
			}
		}

		public static ISynchronizationContext GetLoggingCurrentSynchronizationContext(IComponentLogger logger)
		{
			CheckSynchronizationContextExistence();
			return new SynchronizationContextAdapter(SynchronizationContext.Current, logger);
		}

		private static void CheckSynchronizationContextExistence()
		{
			Guard.CheckTrue(Available, () => new InvalidOperationException("Synchronization context is not available at the current thread."));
		}
	}
}

/*
 * A counting semaphore from which a caller can take several units at once, up to the count given
 * at construction. Each successful Acquire returns an IDisposable whose disposal adds the units
 * back. Waiters block on a Monitor over _lock and are woken by PulseAll whenever units return.
 * WaitForAllResourcesToComeBackAndShutdown first sets the shutdown flag, which makes later Acquire
 * calls and pulsed waiters throw. It then takes all MaxSize units with no timeout and never gives
 * them back, so it returns only once every outstanding acquisition has been released.
 */
using System;
using System.Threading;

namespace Enterprise.Common.Threading
{
	[Concurrent]
	public class AdvancedSemaphore : IAdvancedSemaphore
	{
		private static readonly TimeSpan ShutdownPollPeriod = TimeSpan.FromSeconds(1);

		private readonly ShutdownGuard _shutdowner = new ShutdownGuard();
		private readonly object _lock = new object();
		/// <summary>
		/// Units currently free, between 0 and MaxSize; it is read and changed only under _lock.
		/// </summary>
		private long _semaphoreCounter;

		public AdvancedSemaphore(long initialAndMaximumSemaphoreCounterValue)
		{
			Guard.CheckTrue(initialAndMaximumSemaphoreCounterValue > 0, "initialAndMaximumSemaphoreCounterValue");

			_semaphoreCounter = initialAndMaximumSemaphoreCounterValue;
			MaxSize = initialAndMaximumSemaphoreCounterValue;
		}

		public long MaxSize { get; private set; }

		public IDisposable Acquire(long size, TimeSpan timeout)
		{
			Guard.CheckTrue(size >= 0, "size");
			// A size above MaxSize could never be satisfied and would wait forever, so it is
			// rejected; a size of 0 passes the while check at once and never waits.
			Guard.CheckTrue(size <= MaxSize,
				() => new ArgumentOutOfRangeException("size", "size argument value must not exceed MaxSize property value."));

			_shutdowner.CheckShutdownObjectAccess();
			return new ActionOnDisposeCaller(AcquireAndGetReleaseAction(size, timeout));
		}

		public void WaitForAllResourcesToComeBackAndShutdown()
		{
			_shutdowner.Shutdown(Shutdown);
		}

		private Action AcquireAndGetReleaseAction(long size, TimeSpan timeout, bool ignoreDisposed = false)
		{
			var countdownTimer = new CountdownTimer(timeout);
			lock (_lock)
			{
				while (_semaphoreCounter < size)
				{
					// Waits in slices of at most ShutdownPollPeriod. A slice that ends without a
					// pulse throws only once the whole timeout has passed; otherwise the loop
					// waits again. For example, a 2.5 s timeout waits 1 s, 1 s and 0.5 s, then
					// throws TimeoutException.
					TimeSpan remainingTime = GetCappedRemainingTime(countdownTimer);
					// Wait returning true means a release or Shutdown pulsed. Ordinary acquirers
					// then throw if the object was shut down, while Shutdown's own acquisition
					// passes ignoreDisposed so it can keep waiting.
					if (Monitor.Wait(_lock, remainingTime))
					{
						if (ignoreDisposed == false)
						{
							_shutdowner.CheckShutdownObjectAccess();
						}
					}
					else if (countdownTimer.IsElapsed)
					{
						throw CreateTimeoutException();
					}
				}
				// The check and the decrement happen under the same lock, so two acquirers can
				// never both take the last free units.
				_semaphoreCounter -= size;
				Action releaseAction = () =>
				{
					lock (_lock)
					{
						_semaphoreCounter += size;
						// PulseAll rather than Pulse, because waiters ask for different sizes and
						// any of them may now fit.
						Monitor.PulseAll(_lock);
					}
				};
				return releaseAction;
			}
		}

		private static TimeSpan GetCappedRemainingTime(CountdownTimer countdownTimer)
		{
			TimeSpan remainingTime = countdownTimer.GetNonNegativeRemainingTime();
			if (remainingTime > ShutdownPollPeriod)
			{
				remainingTime = ShutdownPollPeriod;
			}
			return remainingTime;
		}

		private static Exception CreateTimeoutException()
		{
			return new TimeoutException("Timeouted while executing request.");
		}

		private void Shutdown()
		{
			lock (_lock)
			{
				// Wakes the current waiters. ShutdownGuard has already set the flag, so they throw
				// instead of competing with the shutdown acquisition.
				Monitor.PulseAll(_lock);
			}

			bool ignoreDisposed = true;
			// The release action is discarded, so the counter stays at zero after shutdown.
			AcquireAndGetReleaseAction(MaxSize, TimeSpan.MaxValue, ignoreDisposed);
		}

		/// <summary>
		/// Shutdown runs its work through OnceDoer.DoOnce and sets the flag before calling
		/// doShutdown, so waiters woken by its pulse already see the object as shut down.
		/// </summary>
		private sealed class ShutdownGuard
		{
			private readonly OnceDoer _shutdowner = new OnceDoer();
			private bool _isShutdown;

			public void Shutdown(Action doShutdown)
			{
				_shutdowner.DoOnce(() =>
				{
					_isShutdown = true;
					doShutdown();
				});
			}

			public void CheckShutdownObjectAccess()
			{
				if (_isShutdown == false) return;

				throw new InvalidOperationException("Operation exection failed as object is shut down already.");
			}
		}
	}
}

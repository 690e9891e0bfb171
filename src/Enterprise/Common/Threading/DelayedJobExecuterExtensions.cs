/*
 * Builds a repeating job on a one-shot delayed-job executer: each run schedules the next one after
 * period. Cancellation sets a flag and cancels the run currently scheduled. StartPeriodicJobNow
 * also queues one immediate run, so the callback runs at about 0, then period, 2·period and so on.
 */
using System;

namespace Enterprise.Common.Threading
{
	public static class DelayedJobExecuterExtensions
	{
		public static ICancelableDelayedJob StartPeriodicJob(this IDelayedJobExecuter executer, TimeSpan period, Action callback)
		{
			Guard.CheckNotNull(executer, "executer");
			Guard.CheckNotNull(callback, "callback");
			return new CancellablePeriodicJob(callback, period, executer);
		}

		public static ICancelableDelayedJob StartPeriodicJobNow(this IDelayedJobExecuter executer, TimeSpan period, Action callback)
		{
			Guard.CheckNotNull(callback, "callback");
			// The immediate run is a separate one-shot job that the returned handle does not
			// track, so cancelling the handle does not reach it.
			executer.AddDelayedJob(TimeSpan.Zero, callback);
			return executer.StartPeriodicJob(period, callback);
		}

		private sealed class CancellablePeriodicJob : ICancelableDelayedJob
		{
			public CancellablePeriodicJob(Action jobToDo, TimeSpan period, IDelayedJobExecuter executer)
			{
				_jobToDo = jobToDo;

				Action scheduleNext;
				// ReSharper disable AccessToModifiedClosure
				scheduleNext = () => _wrappedCancelableJob = executer.AddDelayedJob(period, _periodicJob);
				_periodicJob = delegate
				{
					// The flag covers a run that had already fired or been queued when Cancel was
					// called.
					if (_cancelled) return;

					try
					{
						_jobToDo();
					}
					finally
					{
						// Scheduling in finally keeps the repetition going after the job throws.
						// Timing counts from the end of each run: with period 10 s and a 3 s run,
						// the next run starts about 13 s after the previous start.
						scheduleNext();
					}
				};
				// ReSharper restore AccessToModifiedClosure

				scheduleNext();
			}

			public void Cancel()
			{
				_cancelled = true;
				_wrappedCancelableJob.Cancel();
			}

			public void BlockingCancel()
			{
				_cancelled = true;
				_wrappedCancelableJob.BlockingCancel();
			}

			private readonly Action _jobToDo;
			private readonly Action _periodicJob;
			private bool _cancelled;
			private ICancelableDelayedJob _wrappedCancelableJob;
		}
	}
}

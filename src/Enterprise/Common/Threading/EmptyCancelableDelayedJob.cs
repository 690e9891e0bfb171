/*
 * A shared no-op ICancelableDelayedJob reachable only through Instance; both cancel methods do
 * nothing, for places that need a job handle when nothing was scheduled.
 */
namespace Enterprise.Common.Threading
{
	public sealed class EmptyCancelableDelayedJob : ICancelableDelayedJob
	{
		private EmptyCancelableDelayedJob()
		{
		}

		public static readonly EmptyCancelableDelayedJob Instance = new EmptyCancelableDelayedJob();

		public void Cancel()
		{
		}

		public void BlockingCancel()
		{
		}
	}
}

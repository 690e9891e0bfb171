/*
 * Keeps a one-way shutdown flag: StartShutdown sets it, nothing clears it, and from then on
 * EnsureShutdownIsNotStarted fails its invariant check.
 */
using Enterprise.Common;

namespace Common.ShutdownStatus
{
	public class ShutdownStatusManager : IShutdownStarter, IShutdownStatusChecker
	{
		private bool _isShutdownStarted;

		public bool IsShutdownStarted
		{
			get { return _isShutdownStarted; }
		}

		public void StartShutdown()
		{
			_isShutdownStarted = true;
		}

		public void EnsureShutdownIsNotStarted()
		{
			Guard.CheckInvariant(!_isShutdownStarted, "Shutdown is started");
		}
	}
}

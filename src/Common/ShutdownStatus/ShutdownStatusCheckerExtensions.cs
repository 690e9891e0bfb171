/*
 * Turns the shutdown flag into a guard: it throws through Guard.CheckInvariant when
 * IsShutdownStarted is true and otherwise returns.
 */
namespace Common.ShutdownStatus
{
	using Enterprise.Common;

	public static class ShutdownStatusCheckerExtensions
	{
		public static void EnsureShutdownIsNotStarted(this IShutdownStatusChecker checker)
		{
			Guard.CheckInvariant(!checker.IsShutdownStarted, "Shutdown is started");
		}
	}
}

/*
 * Adapts an Action to ITimeoutingExecuter's function-based TryExecute. Running the action yields
 * true and the supplied alternative yields false, so the result tells whether the action completed
 * within actionExecutionTimeOut.
 */
using System;

namespace Enterprise.Common.Threading
{
	[Concurrent]
	public static class TimeoutingExecuterExtensions
	{
		public static bool TryExecute(this ITimeoutingExecuter timeoutingExecuter, Action actionToExecute, TimeSpan actionExecutionTimeOut)
		{
			AdvancedGuard.CheckValuesNotNull(_p => _p(timeoutingExecuter));

			return timeoutingExecuter.TryExecute(() =>
				{
					actionToExecute();

					return true;
				}, actionExecutionTimeOut, () => false);
		}
	}
}

/*
 * Returns a new Job whose action is wrapJobAction applied to the old action and which keeps the
 * old cancellation notification; the passed job is not modified here.
 */
using System;

namespace Enterprise.Common.Threading
{
	public static class JobExtensions
	{
		public static Job WrapWith(this Job wrapped, Func<Action, Action> wrapJobAction)
		{
			AdvancedGuard.CheckValuesNotNull(_p => _p(wrapped, wrapJobAction));

			return new Job(wrapJobAction(wrapped.Action), wrapped.NotifyJobCancelled);
		}
	}
}

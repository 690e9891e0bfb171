/*
 * Runs a function while holding an IGuard and returns its result; the using block releases the
 * guard even when the function throws.
 */
using System;

namespace Enterprise.Common.Threading
{
	public static class GuardedResourceUtility
	{
		public static T InvokeWith<T>(this IGuard resource, Func<T> function)
		{
			AdvancedGuard.CheckValuesNotNull(_p => _p(resource, function));

			using (resource.Acquire())
			{
				return function();
			}
		}
	}
}

/*
 * Checks a reconnect lag: zero or positive passes, negative throws ArgumentOutOfRangeException
 * naming the argument.
 */
using System;

namespace Enterprise.Common.Services
{
	internal static class RemoteProviderUtils
	{
		public static void CheckReconnectAttemptLag(this TimeSpan value, string name)
		{
			Guard.CheckTrue<ArgumentOutOfRangeException>(value >= TimeSpan.Zero, () => new ArgumentOutOfRangeException(name));
		}
	}
}

/*
 * Holds a named Version constant, 8.0.5614.0, for version comparisons.
 */
namespace Common
{
	using System;

	public static class RenviliaVersions
	{
		public static readonly Version Renvilia80Cf1 = new Version(8, 0, 5614, 0);
	}
}

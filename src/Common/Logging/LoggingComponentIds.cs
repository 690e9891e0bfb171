/*
 * One component identifier constant whose value equals its name.
 */
namespace Common.Logging
{
	public static class LoggingComponentIds
	{
		public const string Kernel = "Kernel";
	}
}

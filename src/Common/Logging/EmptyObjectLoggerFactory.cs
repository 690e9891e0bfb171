/*
 * Ignores the component name and logger, and returns a new discarding EmptyObjectLogger on each
 * call.
 */
namespace Common.Logging
{
	using Enterprise.Common.Logging;

	public class EmptyObjectLoggerFactory : IObjectLoggerFactory
	{
		public IObjectLogger<T> Create<T>(string componentName, IComponentLogger componentLogger) where T : struct
		{
			return new EmptyObjectLogger<T>();
		}
	}
}

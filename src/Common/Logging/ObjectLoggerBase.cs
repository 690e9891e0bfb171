/*
 * Base for object loggers: the public Write forwards its arguments unchanged to WriteCore, which
 * subclasses implement.
 */
namespace Common.Logging
{
	using Enterprise.Common;

	public abstract class ObjectLoggerBase<T> : IObjectLogger<T>
		where T : struct
	{
		public void Write(T eventType, object eventObject)
		{
			WriteCore(eventType, eventObject);
		}

		protected abstract void WriteCore(T eventType, object eventObject);
	}
}

namespace Common.Logging
{
	/// <summary>
	/// Provides contract of factory that produces <see cref="IObjectLogger{TEventType}"/> implementation.
	/// </summary>
	public interface IObjectLoggerFactory
	{
		/// <summary>
		/// Returns object logger.
		/// </summary>
		/// <typeparam name="T">Type of event code.</typeparam>
		/// <param name="componentName">Name of component which logger will be used in logs.</param>
		/// <param name="componentLogger">Component logger to use.</param>
		IObjectLogger<T> Create<T>( 
			string componentName, Enterprise.Common.Logging.IComponentLogger componentLogger ) 
			where T : struct;
	}
}

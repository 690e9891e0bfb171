namespace Enterprise.Pelnelix.Interfaces
{
	
	/// <summary>
	/// Defines PELNELIX tracing verbosity levels.
	/// </summary>
	public enum PelnelixTraceLevel
	{
		/// <summary>
		/// Do not trace anything.
		/// </summary>
		None = 0,

		/// <summary>
		/// Value to use when writing messages which do not have any normal usage priority level.
		/// </summary>
		Always = 100,

		/// <summary>
		/// Critical internal errors that cannot be handled at all.
		/// </summary>
		Critical = 200,

		/// <summary>
		/// All internal or system errors which are not <see cref="Critical"/>.
		/// </summary>
		Error = 300,

		/// <summary>
		/// Exceptional cases which can be handled by internal software mechanisms (like repeated connection attempts). May indicate incorrect paths of code execution. Non-fatal.
		/// </summary>
		Dangers = 400,

		/// <summary>
		/// Severe cases which do not affect core product functionality. Non-fatal.
		/// </summary>
		Warnings = 500,

		/// <summary>
		/// Events fired by central system state mechanisms (starting services, application, etc). Used for high-level monitoring. 
		/// </summary>
		Important = 600,

		/// <summary>
		/// Low-level routine internal operation information. 
		/// </summary>
		Information = 700,

		/// <summary>
		/// Debugging time only tracing, not used to monitor stable applications at all.
		/// </summary>
		Debug = 800,

		/// <summary>
		/// A finest-grained variant of <see cref="Debug"/>, debugging information with jumb data loads.
		/// </summary>
		Paranoic = 900,

		/// <summary>
		/// Value to use when reading tracing levels which means to accept all the messages.
		/// </summary>
		Any = 1000
	}
}

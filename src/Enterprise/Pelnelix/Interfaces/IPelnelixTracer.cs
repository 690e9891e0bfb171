namespace Enterprise.Pelnelix.Interfaces
{
	public interface IPelnelixTracer
	{
		/// <summary>
		/// Writes a message to the log.
		/// </summary>
		/// <param name="traceLevel"><see cref="PelnelixTraceLevel"/> corresponding to the level of the log message.</param>
		/// <param name="message">Message to write</param>
		void WriteMessage(PelnelixTraceLevel traceLevel, string message);
	}
}

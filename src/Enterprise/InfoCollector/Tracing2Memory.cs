using System.Diagnostics;
using System.IO;

namespace Enterprise.InfoCollector
{
	/// <summary>
	/// Keeps the run's trace in memory, so that it can go into the archive with the gathered data.
	/// </summary>
	public static class Tracing2Memory
	{
		static readonly MemoryStream TraceStream = new MemoryStream();

		/// <summary>
		/// Everything traced so far; call Trace.Flush first to have all of it.
		/// </summary>
		public static MemoryStream Stream
		{
			get { return TraceStream; }
		}

		/// <summary>
		/// Adds a listener that writes the trace into <see cref="Stream"/>.
		/// </summary>
		public static void SetupMemoryTrace()
		{
			Trace.Listeners.Add(new TextWriterTraceListener(new StreamWriter(TraceStream)));
		}
	}
}

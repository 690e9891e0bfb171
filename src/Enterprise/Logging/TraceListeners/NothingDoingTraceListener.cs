using System.Diagnostics;

namespace Enterprise.Logging.TraceListeners
{
    /// <summary>
    /// A trace listener that drops everything written to it.
    /// </summary>
    public sealed class NothingDoingTraceListener : TraceListener
    {
        public override void Write(string message)
        {
        }

        public override void WriteLine(string message)
        {
        }
    }
}

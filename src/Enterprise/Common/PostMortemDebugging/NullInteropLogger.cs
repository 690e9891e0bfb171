/*
 * Implements the interop logger by discarding every message it is given.
 */
using Enterprise.Common.Interop.Interfaces;
using Enterprise.Common.Logging;

namespace Enterprise.Common.PostMortemDebugging
{
  public class NullInteropLogger : IInteropLogger
  {
    public void Write( EventSeverity severity, string eventMessage )
    {}
  }
}

/*
 * Implements ILoggerFactory by wrapping each LogWriter it is given in a new Logger on every call.
 */
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Enterprise.Common.Logging;

namespace Enterprise.Logging
{
    public class SyncLoggerFactory : ILoggerFactory
    {
        public IDisposableLogger CreateLogger(LogWriter writer)
        {
            return new Logger(writer);
        }
    }
}

/*
 * Routes every write to the logger on top of a synchronized stack. The constructor pushes a base
 * logger, SetFullblownImplementation pushes one replacement on top, and Dispose pops that
 * replacement so writes fall back to the base.
 */
using Enterprise.Common.Threading.SynchronizedCollections;

namespace Enterprise.Common.Logging
{
    public sealed class LoggerSwapper : ILoggerSwapper
    {
        private readonly SynchronizedStack<IDisposableLogger> _loggerStack = new SynchronizedStack<IDisposableLogger>();

        public LoggerSwapper(IDisposableLogger logger)
        {
            AdvancedGuard.CheckValuesNotNull(logger);
            _loggerStack.Push(logger);
        }

        #region IDisposableLogger Implementation

        public void Dispose()
        {
            // do not dispose the anonymous logger
            if (_loggerStack.Count == 1) return;
            _loggerStack.Pop();
        }

        public void Write(string message, EventSeverity eventType, string category, int eventId)
        {
            _loggerStack.Peek().Write(message, eventType, category, eventId);
        }

        #endregion

        #region ILoggerSwapper Implementation

        public void SetFullblownImplementation(IDisposableLogger logger)
        {
            AdvancedGuard.CheckValuesNotNull(logger);
            // Count is 1 only while no replacement is pushed, so a second call throws. After
            // Dispose pops the replacement, the count is back to 1 and a new one can be set.
            if (_loggerStack.Count != 1)
                throw new System.InvalidOperationException("already provided fullblown implementation");
            _loggerStack.Push(logger);
        }

        #endregion
    }
}

/*
 * Its constructor installs the normal logger into the swapper, and the instance itself keeps no
 * state.
 */
namespace Enterprise.Common.Logging
{
    public sealed class LoggerManager
    {
        public LoggerManager(ILoggerSwapper loggerSwapper, IDisposableLogger normalLogger)
        {
            AdvancedGuard.CheckValuesNotNull(loggerSwapper, normalLogger);
            loggerSwapper.SetFullblownImplementation(normalLogger);
        }
    }
}

/*
 * Joins IDisposableLogger and ILogger and adds a setter that takes another IDisposableLogger.
 */
namespace Enterprise.Common.Logging
{
    public interface ILoggerSwapper : IDisposableLogger, ILogger
    {
        void SetFullblownImplementation(IDisposableLogger logger);
    }
}

/*
 * Read-only flag telling whether shutdown has begun; it has no setter.
 */
namespace Common.ShutdownStatus
{
    public interface IShutdownStatusChecker
    {
        bool IsShutdownStarted { get; }
    }
}

/*
 * Single method that begins shutdown, taking no arguments and returning nothing.
 */
namespace Common.ShutdownStatus
{
    public interface IShutdownStarter
    {
        void StartShutdown();
    }
}

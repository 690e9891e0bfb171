/*
 * Builds and discards a ComponentLogger<T> over a console logger and a fake event registry; the
 * instance is not stored, so only constructing it has any effect.
 */
using Enterprise.Logging;
using Enterprise.Logging.ComponentLogging.Fakes;
using Enterprise.Logging.ComponentLogging;

namespace Common
{
    public static class ClrBugWalkaround
    {
        public static void DoWalkaround<T>() where T : struct
        {
            new ComponentLogger<T>(new ConsoleLogger(), new FakeEventRegistry(), "Kernel");
        }
    }
}

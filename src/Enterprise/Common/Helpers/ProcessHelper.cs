/*
 * A pointer size of 8 bytes means the current process runs as 64-bit.
 */
namespace Enterprise.Common.Helpers
{
    public static class ProcessHelper
    {
        public static bool IsCurrentProcess64Bit()
        {
            return System.IntPtr.Size == 8;
        }
    }
}

/*
 * Low and high 32-bit halves of a 64-bit file time, laid out in sequence for interop.
 */
using System.Runtime.InteropServices;

namespace Enterprise.Common.Utilities
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct FileTime
    {
        public uint LowDateTime;
        public uint HighDateTime;
    }
}

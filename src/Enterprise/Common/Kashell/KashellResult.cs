/*
 * COM-visible enum with a fixed GUID: CleanOrSkipped is 0, Detected 1, Failed 2.
 */
using System.Runtime.InteropServices;

namespace Enterprise.Common.Kashell
{
    [Guid("72B32422-5C2B-4ce4-BB5D-0BF3D5CEDF38")]
    [ComVisible(true)]
    public enum KashellResult
    {
        CleanOrSkipped = 0,
        Detected,
        Failed
    }
}

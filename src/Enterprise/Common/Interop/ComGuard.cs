/*
 * Argument checks for COM-facing code that fail with a COMException carrying the argument name and
 * a fixed HRESULT instead of the usual argument exceptions.
 */
namespace Enterprise.Common.Interop
{
    using System.Runtime.InteropServices;

    public static class ComGuard
    {
        public static void CheckNotNull(object argument, string name)
        {
            if (argument == null)
                throw new COMException(name, unchecked((int)0x80000005));
        }

        public static void CheckNotEmpty(string argument, string name)
        {
            if (string.IsNullOrEmpty(argument))
                throw new COMException(name, unchecked((int)0x80000003));
        }
    }
}

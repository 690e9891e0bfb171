/*
 * Turns Win32 failures into Win32Exception: CheckSuccess takes an explicit error code, and
 * CheckTrue reads the thread's last error when a condition is false. Messages are formatted with
 * the given parameters and end with the numeric code.
 */
namespace Enterprise.Common.Interop
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public static class Win32Guard
    {
        public static void CheckSuccess(int win32Error)
        {
            if (win32Error != 0)
                throw CreateWin32Exception(win32Error, string.Empty, new object[0]);
        }

        public static void CheckTrue(bool check)
        {
            CheckTrue(check, string.Empty);
        }

        public static void CheckTrue(bool check, string message, params object[] parameters)
        {
            // GetLastWin32Error is only meaningful if the failing call was declared with
            // SetLastError = true and nothing ran in between.
            if (!check)
                throw CreateWin32Exception(Marshal.GetLastWin32Error(), message, parameters);
        }

        private static Win32Exception CreateWin32Exception(int errorCode, string message, object[] parameters)
        {
            int innerError = errorCode;
            var msg = message ?? string.Empty;
            var executionMessage = string.Format(msg, parameters);
            var msgAppendix = " Error Code = " + errorCode;
            return new Win32Exception(innerError, executionMessage + msgAppendix);
        }
    }
}

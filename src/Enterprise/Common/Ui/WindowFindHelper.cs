using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Enterprise.Common.Ui
{
    /// <summary>
    /// Provides with a window finding using window title as a criterion.
    /// </summary>
    public static class WindowFindHelper
    {
        /// <summary>
        /// Gets active Win32 window for current thread.
        /// </summary>
        /// <returns>Active window.</returns>
        [DllImport("user32.dll", SetLastError = false)]
        public static extern IntPtr GetActiveWindow();

        [DllImport("user32.dll", SetLastError = true)]
        private static extern uint GetWindowThreadProcessId(IntPtr handle, out uint processId);

        [DllImport("user32.dll")]
        private static extern bool EnumWindows(EnumWindowsProc enumFunc, int param);

        [DllImport("user32.dll")]
        private static extern int GetWindowText(IntPtr handle, StringBuilder sb, int maxCount);

        [DllImport("user32.dll")]
        private static extern int GetWindowTextLength(IntPtr handle);

        [DllImport("user32.dll")]
        private static extern bool IsWindowVisible(IntPtr handle);

        [DllImport("user32.dll")]
        private static extern IntPtr GetShellWindow();

        /// <summary>
        /// Finds window.
        /// </summary>
        /// <param name="processName">Process name owning the window.</param>
        /// <param name="windowTitle">Title of the window.</param>
        /// <returns>Found window wrapper or <c>null</c> if no window with the criteria present.</returns>
        public static NativeWindow Find(string processName, string windowTitle)
        {
            var windowHandle = IntPtr.Zero;
            // Titles are compared case-insensitively and without regard to the current culture.
            StringComparer comparer = StringComparer.InvariantCultureIgnoreCase;

            // Checks each process with this name in turn: main window title first, then its other
            // top-level windows; stops at the first match.
            Process.GetProcessesByName(processName)
                .FirstOrDefault(p =>
                {
                    if (comparer.Equals(p.MainWindowTitle, windowTitle))
                    {
                        windowHandle = p.MainWindowHandle;
                        return true;
                    }

                    // Writes windowHandle through out, so a process with no match leaves it zero.
                    return TryFindChildWindow(p.Id, windowTitle, out windowHandle);
                });

            if (windowHandle != IntPtr.Zero)
            {
                var wrapper = new NativeWindow();

                // The wrapper holds the handle without owning the window; the caller must call
                // ReleaseHandle afterwards.
                wrapper.AssignHandle(windowHandle);

                return wrapper;
            }

            return null;
        }

        private static bool TryFindChildWindow(int processId, string windowTitle, out IntPtr childWindowHandle)
        {
            // The desktop shell window is skipped, since it is not a usable owner.
            var shellWindow = GetShellWindow();
            IntPtr tempChildWindowHandle = IntPtr.Zero;

            EnumWindows(
                (handle, param) =>
                {
                    if (handle == shellWindow || !IsWindowVisible(handle))
                        return true;

                    int size = GetWindowTextLength(handle);

                    // Windows with no title cannot match and are skipped before the cheaper
                    // process check.
                    if (size == 0)
                        return true;

                    uint pid;
                    GetWindowThreadProcessId(handle, out pid);

                    if (pid != processId) return true;

                    // GetWindowText counts the terminating null, so it is passed size + 1 to read
                    // the full title.
                    var sb = new StringBuilder(size);
                    GetWindowText(handle, sb, size + 1);

                    if (string.Compare(windowTitle, sb.ToString(), StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        tempChildWindowHandle = handle;

                        // Returning false stops EnumWindows at the first match.
                        return false;
                    }

                    return true;
                }, 0);

            childWindowHandle = tempChildWindowHandle;
            return childWindowHandle != IntPtr.Zero;
        }

        /// <summary>
        /// An application-defined function used with the EnumWindows or EnumDesktopWindows function.
        /// It receives top-level window handles.
        /// </summary>
        /// <param name="handle">Handle to the top-level window.</param>
        /// <param name="param">
        /// The application-defined value given in EnumWindows or EnumDesktopWindows.
        /// </param>
        /// <returns>
        /// Returns <c>true</c> to continue enumeration, <c>false</c> to stop it.
        /// </returns>
        private delegate bool EnumWindowsProc(IntPtr handle, int param);
    }
}

using System;
using System.Windows.Forms;

namespace Enterprise.Common.Ui
{
    /// <summary>
    /// Shows forms with specified <see cref="IWin32Window"/> window as an owner.
    /// </summary>
    public static class FormHelper
    {
        /// <summary>
        /// Shows form with a specified window as an owner.
        /// </summary>
        /// <typeparam name="T"><see cref="Type"/> of the form (<see cref="IDisposable"/>).</typeparam>
        /// <param name="processName">Process name owning the window.</param>
        /// <param name="windowTitle">Title of the window to be an owner.</param>
        /// <param name="showFormFunc">
        ///     <see cref="Func{IWin32Window,TResult}"/> that creates and shows a form - provides <see cref="IWin32Window"/>
        ///     as an owner window.
        /// </param>
        public static void Show<T>(string processName, string windowTitle, Func<IWin32Window, T> showFormFunc)
            where T : IDisposable
        {
            // Disposes the form after showFormFunc returns, so the function is expected to show it
            // modally.
            Show(processName, windowTitle, owner =>
            {
                using (showFormFunc(owner))
                {
                }
            });
        }

        /// <summary>
        /// Shows form with a specified window as an owner.
        /// </summary>
        /// <param name="processName">Process name owning the window.</param>
        /// <param name="windowTitle">Title of the window to be an owner.</param>
        /// <param name="showForm">
        /// <see cref="Action{IWin32Window}"/> that creates and shows a form - provides <see cref="IWin32Window"/>
        /// as an owner window.
        /// </param>
        public static void Show(string processName, string windowTitle, Action<IWin32Window> showForm)
        {
            // Find may return null, so showForm can get a null owner when no matching window
            // exists.
            NativeWindow windowWrapper = null;

            try
            {
                windowWrapper = WindowFindHelper.Find(processName, windowTitle);
                showForm(windowWrapper);
            }
            finally 
            {
                // Releasing handle as otherwise next call to WindowFindHelper.Find
                // (which uses EnumWindow func) will fail.
                if (windowWrapper != null)
                    windowWrapper.ReleaseHandle();
            }
        }
    }
}

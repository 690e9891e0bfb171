/*
 * Activates an activation context handle on construction through ActivateActCtx and keeps the
 * returned cookie, which Dispose or Deactivate passes to DeactivateActCtx; a failed activation
 * leaves the cookie zero, so teardown does nothing.
 */
using System;
using System.Security;
using Enterprise.Common.Interop;

namespace Enterprise.Common.SideBySide
{
    [SuppressUnmanagedCodeSecurity]
    internal sealed class ActivatedContext : IActivatedContext
    {
        #region Fields

        private readonly ActivationContextHandle _contextHandle;

        /// <summary>
        /// Zero means there is nothing to deactivate, and it is reset after deactivation so a
        /// second Dispose call skips DeactivateActCtx.
        /// </summary>
        private IntPtr _cookie = IntPtr.Zero;

        #endregion

        #region Constructors

        public ActivatedContext(ActivationContextHandle contextHandle)
        {
            _contextHandle = contextHandle;

            if (!Win32Imports.ActivateActCtx(_contextHandle, out _cookie))
            {
                _cookie = IntPtr.Zero;
            }
        }

        #endregion

        #region IActivatedContext Members

        public void Deactivate()
        {
            Dispose();
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            if (_cookie != IntPtr.Zero)
            {
                Win32Imports.DeactivateActCtx(0, _cookie);
            }

            _cookie = IntPtr.Zero;
        }

        #endregion
    }
}

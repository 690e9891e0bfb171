/*
 * Wraps an activation context handle as a SafeHandle so the runtime releases it through
 * ReleaseActCtx when it is closed or finalized; zero and minus one count as invalid, which
 * ActivationContext checks after CreateActCtxW.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Microsoft.Win32.SafeHandles;

namespace Enterprise.Common.SideBySide
{
    /// <summary>
    /// This class is a derivation of <see cref="SafeHandleZeroOrMinusOneIsInvalid"/>.
    /// Safe handle class for activation context unmanaged resources.
    /// </summary>
    [SecurityPermission(SecurityAction.InheritanceDemand, UnmanagedCode = true)]
    [SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
    internal sealed class ActivationContextHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        #region Constructors

        /// <summary>
        /// Passing true makes the handle own its value, so ReleaseHandle runs when it is closed.
        /// </summary>
        public ActivationContextHandle()
            : base(true)
        {
        }

        #endregion

        #region Win annotation

        [DllImport("kernel32.dll")]
        private static extern void ReleaseActCtx(IntPtr hActCtx);

        #endregion

        #region SafeHandleZeroOrMinusOneIsInvalid Members

        protected override bool ReleaseHandle()
        {
            ReleaseActCtx(handle);
            // Success is reported unconditionally because ReleaseActCtx returns no status.
            return true;
        }

        #endregion
    }
}

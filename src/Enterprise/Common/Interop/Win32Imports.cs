/*
 * P/Invoke declarations for kernel32 and Ole32: local and global memory release, CoTaskMem
 * allocation wrapped in SafeCoAllocatedMemoryHandle, and activation context creation, activation
 * and deactivation.
 */
namespace Enterprise.Common.Interop
{
    using System;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using Enterprise.Common.SideBySide;
    using Microsoft.Win32.SafeHandles;

    public class Win32Imports
    {
        [DllImport("kernel32.dll")]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        public static extern int GlobalUnlock(IntPtr handle);

        [DllImport("kernel32.dll", SetLastError = true)]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        public static extern IntPtr LocalFree(IntPtr handle);

        /// <summary>
        /// Several members share values: ZeroInit and Lptr are both 0x40, FixedMemory and
        /// NonZeroLptr are 0, MoveableMemory and NonZeroLhnd are 2, and Lhnd is MoveableMemory
        /// combined with ZeroInit (0x42).
        /// </summary>
        [Flags]
        public enum LocalAllocFlags : int
        { 
            FixedMemory = 0,
            MoveableMemory = 2,
            ZeroInit = 0x40,
            Lhnd = 0x42,
            Lptr = 0x40,
            NonZeroLhnd = 2,
            NonZeroLptr = 0
        }

        /// <summary>
        /// Returning the SafeHandle type means the block is freed by CoTaskMemFree when the handle
        /// is disposed or finalized, and a zero result counts as invalid.
        /// </summary>
        [DllImport("Ole32.dll")]
        public static extern SafeCoAllocatedMemoryHandle CoTaskMemAlloc(int size);

        [DllImport("Ole32.dll")]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        public static extern void CoTaskMemFree(IntPtr handle);

        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern ActivationContextHandle CreateActCtxW(
            ref UnmanagedActivationContext context);

        [DllImport("kernel32.dll")]
        internal static extern bool ActivateActCtx(ActivationContextHandle hActCtx,
            out IntPtr lpCookie);

        [DllImport("kernel32.dll")]
        internal static extern bool DeactivateActCtx(uint dwFlags, IntPtr lpCookie);
    }
}

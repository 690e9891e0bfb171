/*
 * Owns a block returned by CoTaskMemAlloc: the marshaller creates it as that call's result, zero
 * counts as invalid, and release frees the block with CoTaskMemFree.
 */
namespace Enterprise.Common.Interop
{
    using System;
    using System.Runtime.InteropServices;

    public class SafeCoAllocatedMemoryHandle : SafeHandle
    {
        private SafeCoAllocatedMemoryHandle()
            : base(IntPtr.Zero, true)
        {
        }

        public override bool IsInvalid
        {
            get { return handle == IntPtr.Zero; }
        }

        protected override bool ReleaseHandle()
        {
            Win32Imports.CoTaskMemFree(handle);
            return true;
        }
    }
}

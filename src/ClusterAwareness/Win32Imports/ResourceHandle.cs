using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Microsoft.Win32.SafeHandles;

namespace ClusterAwareness.Win32Imports
{
    /// <summary>
    /// Win32 Resource Handle Class
    /// </summary>
    [SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
    [SecurityPermission(SecurityAction.InheritanceDemand, UnmanagedCode = true)]
    public class ResourceHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        /// <summary>
        /// Closes the specified resource object.
        /// </summary>
        /// <remarks>
        /// Each of the resource objects has its own handle count. When an application calls OpenClusterResource to open a handle to a resource object,
        /// the handle count on that object is incremented. When the application calls CloseClusterResource, the handle count is decremented.
        /// When the handle count reaches zero and there are no dependent resource objects, the object is marked closed in the cluster database.
        /// There is no way to determine such a condition, so the application must call CloseClusterResource,
        /// and then attempt to open the resource using OpenClusterResource.
        /// If the resource object is not a member of any cluster, this function returns ERROR_SUCCESS but does nothing.
        /// </remarks>
        /// <param name="handle">The handle of the resource to close.</param>
        /// <returns>If the function succeeds, the return value is TRUE.</returns>
        [DllImport("ClusApi.dll", EntryPoint = "CloseClusterResource", SetLastError = true)]
        private static extern bool Close(IntPtr handle);

        /// <summary>Create a new resource handle.</summary>
        public ResourceHandle() : base(true) { }

        /// <summary>
        /// Returning false from ReleaseHandle makes the runtime report a release failure; the error
        /// is only traced.
        /// </summary>
        protected override bool ReleaseHandle()
        {
            // The close API returns true on success and otherwise sets the last Win32 error, which
            // is read just below.
            bool closed = Close(handle);
            if (closed)
                return true;

            int error = Marshal.GetLastWin32Error();
            System.Diagnostics.Trace.WriteLine("ResourceHandle::ReleaseHandle error: " + error);
            return false;
        }
    }
}

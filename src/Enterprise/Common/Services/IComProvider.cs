/*
 * COM-visible IUnknown interface that returns a service by type name, marshalled to COM as a bare
 * IUnknown pointer.
 */
using System.Runtime.InteropServices;

namespace Enterprise.Common.Services
{
    [Guid("B97477C0-7BDA-43A3-9155-FE8BBC80202E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IComProvider
    {
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetService(string serviceTypeName);
    }
}

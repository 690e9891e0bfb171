/*
 * Declares cluster API imports for change notification. Create opens a port on a cluster handle
 * for the events set in a Filter mask. GetNotify then waits on that port for up to timeout
 * milliseconds and returns the next event kind and its object name. SetLastError lets callers read
 * the Win32 error afterward.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ClusterAwareness.Win32Imports
{
	public static class NotifyPort
	{
		[Flags]
		public enum Filter : uint
		{
			NodeState = 1,
			NodeDeleted = 1 << 1,
			NodeAdded = 1 << 2,
			NodeProperty = 1 << 3,
			RegistryName = 1 << 4,
			RegistryAttributes = 1 << 5,
			RegistryValue = 1 << 6,
			RegistrySubtree = 1 << 7,
			ResourceState = 1 << 8,
			ResourceDeleted = 1 << 9,
			ResourceAdded = 1 << 10,
			ResourceProperty = 1 << 11,
			GroupState = 1 << 12,
			GroupDeleted = 1 << 13,
			GroupAdded = 1 << 14,
			GroupProperty = 1 << 15,
			ResourceTypeDeleted = 1 << 16,
			ResourceTypeAdded = 1 << 17,
			ResourceTypeProperty = 1 << 18,
			ClusterReconnect = 1 << 19,
			NetworkState = 1 << 20,
			NetworkDeleted = 1 << 21,
			NetworkAdded = 1 << 22,
			NetworkProperty = 1 << 23,
			NetinterfaceState = 1 << 24,
			NetinterfaceDeleted = 1 << 25,
			NetinterfaceAdded = 1 << 26,
			NetinterfaceProperty = 1 << 27,
			QuorumState = 1 << 28,
			ClusterState = 1 << 29,
			ClusterProperty = 1 << 30,
			/// <summary>
			/// The 1u literal is needed because 1 &lt;&lt; 31 is a negative int, which is not a
			/// valid constant for this uint enum.
			/// </summary>
			HandleClose = 1u << 31,

			/// <summary>
			/// 0xf1ffffff leaves bits 25 to 27 clear, so All omits NetinterfaceDeleted,
			/// NetinterfaceAdded and NetinterfaceProperty.
			/// </summary>
			All = 0xf1ffffff
		}

		[DllImport( "ClusApi.dll", EntryPoint = "CreateClusterNotifyPort", SetLastError = true)]
		public static extern NotifyPortHandle Create(
			IntPtr INVALID_HANDLE_VALUE, 
			ClusterHandle cluster, Filter filter, 
			IntPtr notifyKey );

		[DllImport( "ClusApi.dll", EntryPoint = "GetClusterNotify", SetLastError=true, CharSet=CharSet.Unicode )]
		public static extern int GetNotify( 
			NotifyPortHandle notifyPort, 
			out IntPtr notifyKey, out Filter filter, 
			StringBuilder name, ref uint size,
			uint timeout);
 
	}
}

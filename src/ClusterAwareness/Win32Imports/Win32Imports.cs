/*
 * Declares platform-invoke wrappers for the Windows failover cluster API in ClusApi.dll, plus
 * safe-handle types that close the native handles it returns. A ClusterHandle is passed to
 * ClusterEnum.Open to get a ClusterEnumHandle. Items are then read from that handle by index, and
 * the managed GetItem overloads hide the buffer sizing. Node reports the local machine's cluster
 * state. Each handle class releases its native handle through the runtime's SafeHandle release
 * path.
 */
namespace ClusterAwareness.Win32Imports
{
#region using

using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using Enterprise.Common;
using Enterprise.Common.Interop;
using Microsoft.Win32.SafeHandles;
#endregion

public static class ClusterEnum
{
	/// <summary>
	/// Members combine bitwise; ALL covers the six public object kinds but leaves out
	/// InternalNetwork, which must be OR'd in separately.
	/// </summary>
	[Flags]
	public enum Type : uint
	{
		Node           = 0x00000001,
		Restype        = 0x00000002,
		Resource       = 0x00000004,
		Group          = 0x00000008,
		Network        = 0x00000010,
		Netinterface   = 0x00000020,
		InternalNetwork= 0x80000000,
		ALL            = Node | Restype | Resource | Group | Network |
			             Netinterface
	};

	[DllImport("ClusApi.dll", EntryPoint="ClusterOpenEnum", SetLastError=true)]
	public static extern ClusterEnumHandle Open(ClusterHandle cluster, ClusterEnum.Type type);

	[DllImport("ClusApi.dll", EntryPoint="ClusterGetEnumCount", SetLastError=true)]
	public static extern uint GetCount(ClusterEnumHandle clusterEnum);

	[DllImport("ClusApi.dll", EntryPoint="ClusterEnum", CharSet=CharSet.Unicode, SetLastError=true)]
	public static extern int GetItem(
		ClusterEnumHandle clusterEnum,
		uint index,
		out ClusterEnum.Type type,
		StringBuilder name,
		ref uint size);

	/// <summary>
	/// Use this overload when only the name matters; it discards the object type the full overload
	/// reports.
	/// </summary>
	public static string GetItem(
		ClusterEnumHandle clusterEnum,
		uint index)
	{
		ClusterEnum.Type type;
		return GetItem(clusterEnum, index, out type);
	}

	public static string GetItem(
		ClusterEnumHandle clusterEnum,
		uint index,
		out ClusterEnum.Type type)
	{
		Guard.CheckNotNull(clusterEnum, "clusterEnum");
		Guard.CheckTrue(!clusterEnum.IsInvalid, "clusterEnum");

		// Cluster.DefaultCch sets only the starting capacity; the loop below grows the buffer when
		// the name does not fit.
		StringBuilder name = new StringBuilder(Cluster.DefaultCch);

		uint size;
		int rc;
		while (true)
		{
			// The capacity goes in as the character count. When the name does not fit, the native
			// call writes back the length it needs and returns ERROR_MORE_DATA.
			size = (uint)name.Capacity;
			rc = GetItem(clusterEnum, index, out type, name, ref size);
			if (rc != (int)SystemCodes.ERROR_MORE_DATA)
				break;
			// The new size is at least double the old one and at least the reported length, plus
			// one for a terminator. For example, capacity 16 with a reported size of 40 becomes 1
			// + max(32, 40) = 41.
			name.Capacity = 1 + Math.Max(2 * name.Capacity, (int)size);
		}
		// Every return code other than ERROR_MORE_DATA leaves the loop, including success, so
		// errors are checked only here, before the name is read.
		Win32Guard.CheckSuccess(rc);

		return name.ToString();
	}
}

[System.Security.Permissions.SecurityPermission(
	System.Security.Permissions.SecurityAction.Demand,
	UnmanagedCode = true)]
[System.Security.Permissions.SecurityPermission(
	System.Security.Permissions.SecurityAction.InheritanceDemand,
	UnmanagedCode=true)]	
public class ClusterEnumHandle : SafeHandleZeroOrMinusOneIsInvalid
{
	[DllImport("ClusApi.dll", EntryPoint="ClusterCloseEnum", SetLastError=true)]
	private static extern int Close(IntPtr handle);

	/// <summary>
	/// Passing true makes this wrapper own the native handle and release it when disposed or
	/// finalized.
	/// </summary>
	public ClusterEnumHandle() : base(true)
	{
	}

	/// <summary>
	/// ClusterCloseEnum returns an error code rather than a BOOL, so success is compared with
	/// ERROR_SUCCESS. Returning false tells the runtime that the release failed.
	/// </summary>
	protected override bool ReleaseHandle()
	{
		int rc = ClusterEnumHandle.Close(base.handle);
		if (rc == (int)SystemCodes.ERROR_SUCCESS)
			return true;

		int errorCode = Marshal.GetLastWin32Error();
		Trace.WriteLine("ClusterEnumHandle::ReleaseHandle error: " + rc);
		return false;
	}
}

[System.Security.Permissions.SecurityPermission(
   System.Security.Permissions.SecurityAction.Demand,
   UnmanagedCode = true)]
[System.Security.Permissions.SecurityPermission(
   System.Security.Permissions.SecurityAction.InheritanceDemand,
   UnmanagedCode=true)]	
public class ClusterHandle : SafeHandleZeroOrMinusOneIsInvalid
{
	[DllImport("ClusApi.dll", EntryPoint="CloseCluster", SetLastError=true)]
	private static extern bool Close(IntPtr handle);

	public ClusterHandle() : base(true)
	{
	}

	/// <summary>
	/// CloseCluster returns a BOOL, which maps directly onto the release result.
	/// </summary>
	protected override bool ReleaseHandle()
	{
		return ClusterHandle.Close(base.handle);
	}
}

public static class Node
{
	/// <summary>
	/// NotConfigured takes the value 1 by implicit numbering. A native state with no listed value,
	/// such as 2, matches none of these names.
	/// </summary>
	public enum ClusterState
	{
		NotInstalled = 0,
		NotConfigured,
		NotRunning = 3,
		Running = 19
	};

	[DllImport("ClusApi.dll", EntryPoint="OpenClusterNode", CharSet=CharSet.Unicode, SetLastError=true)]
	public static extern NodeHandle Open(ClusterHandle cluster, string name);

	[DllImport("ClusApi.dll", EntryPoint="GetNodeClusterState", CharSet=CharSet.Unicode, SetLastError=true)]
	public static extern int GetClusterState(string nodeName, out ClusterState clusterState);

	/// <summary>
	/// True when the cluster service is installed and configured, whether or not it is running.
	/// Each read queries the native API again.
	/// </summary>
	public static bool IsClustered
	{
		get
		{
			ClusterState state = LocalNodeState;
			return state == ClusterState.NotRunning ||
				state == ClusterState.Running;
		}
	}

	public static bool IsRunning
	{
		get
		{
			return LocalNodeState == ClusterState.Running;
		}
	}

	public static ClusterState LocalNodeState
	{
		get
		{
			ClusterState state;
			// An empty node name asks for the local machine's state. A nonzero result goes to
			// Win32Guard before the state is returned.
			Win32Guard.CheckSuccess(GetClusterState(string.Empty, out state));
			return state;
		}
	}

	[Flags]
	enum Flags
	{
		Installed  = 0x01,
		Configured = 0x02,
		Running    = 0x10
	};
}

[System.Security.Permissions.SecurityPermission(
   System.Security.Permissions.SecurityAction.InheritanceDemand,
   UnmanagedCode=true)]
[System.Security.Permissions.SecurityPermission(
   System.Security.Permissions.SecurityAction.Demand,
   UnmanagedCode = true)]
public class NodeHandle : SafeHandleZeroOrMinusOneIsInvalid
{
	[DllImport("ClusApi.dll", EntryPoint="CloseClusterNode", SetLastError=true)]
	private static extern bool Close(IntPtr handle);

	public NodeHandle() : base(true)
	{
	}

	protected override bool ReleaseHandle()
	{
		// On failure, the last Win32 error set by CloseClusterNode is traced and false is returned
		// to the runtime.
		if (NodeHandle.Close(handle))
			return true;

		int errorCode = Marshal.GetLastWin32Error();
		Trace.WriteLine("NodeHandle::ReleaseHandle error: " + errorCode);
		return false;
	}
}

[System.Security.Permissions.SecurityPermission(
   System.Security.Permissions.SecurityAction.Demand,
   UnmanagedCode = true)]
[System.Security.Permissions.SecurityPermission(
   System.Security.Permissions.SecurityAction.InheritanceDemand,
   UnmanagedCode=true)]	
public class NotifyPortHandle : SafeHandleZeroOrMinusOneIsInvalid
{
	[DllImport("ClusApi.dll", EntryPoint="CloseClusterNotifyPort", SetLastError=true)]
	private static extern bool Close(IntPtr handle);

	public NotifyPortHandle() : base(true)
	{
	}

	protected override bool ReleaseHandle()
	{
		// CloseClusterNotifyPort's BOOL result is returned as the release outcome with no tracing.
		return NotifyPortHandle.Close(base.handle);
	}
}
}	// ClusterAwareness.Win32Imports

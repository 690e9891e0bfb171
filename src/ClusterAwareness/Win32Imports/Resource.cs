/*
 * Wraps the Windows failover cluster API (ClusApi.dll) so callers can read a resource's type,
 * network name and state, and can take resources offline and bring them back online. Each string
 * query calls a native function with a StringBuilder and, whenever it reports ERROR_MORE_DATA,
 * grows the buffer and tries again. GetResourceStateCookie records the state of every resource of
 * a given type owned by this machine, plus the resources found through their Provides enumeration.
 * OfflineResource then stops those same resources, and OnlineResource later uses the cookie to
 * restart the ones that were online. Native handles are held in SafeHandle subclasses, so `using`
 * blocks close them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Interop;
using Microsoft.Win32.SafeHandles;

namespace ClusterAwareness.Win32Imports
{
    public static class Resource
    {
        /// <summary>
        /// Win32 ERROR_MORE_DATA: the buffer was too small, and the size argument now holds the
        /// size that is needed.
        /// </summary>
        private const int ErrorMoreData = 234;
        /// <summary>
        /// Win32 ERROR_IO_PENDING: OfflineClusterResource returns this when the change is still in
        /// progress, so OfflineResource has to wait for it to finish.
        /// </summary>
        private const int ErrorIoPending = 997;
        /// <summary>
        /// GetState treats this error from GetClusterResourceState as the resource being Offline
        /// rather than as a failure.
        /// </summary>
        private const int ErrorTreatedAsOffline = 5073;
        /// <summary>
        /// The control code that GetType passes to ClusterResourceControl.
        /// </summary>
        private const uint ResourceGetTypeControlCode = 0x0100002D;

        /// <summary>
        /// The states that count as online. OfflineResource uses this set to choose which resources
        /// to stop, and RestoreResourceState uses it to choose which saved states to bring back.
        /// </summary>
        private static readonly IList<ResourceState> OnlineStates = new List<ResourceState>
        {
            ResourceState.Online,
            ResourceState.Initializing,
            ResourceState.OnlinePending
        }.AsReadOnly();

        /// <summary>
        /// Opens a handle to the specified resource object.
        /// </summary>
        /// <remarks>
        /// From [MSDN] OpenClusterResource function: "The application is responsible for calling CloseClusterResource to close the resource handle."
        /// </remarks>
        /// <param name="cluster">The clsuter to open resource object from.</param>
        /// <param name="name">The name of the resource object.</param>
        /// <returns>An open handle to the specified resource object.</returns>
        [DllImport("ClusApi.dll", EntryPoint = "OpenClusterResource", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern ResourceHandle Open(ClusterHandle cluster, string name);

        /// <summary>
        /// Gets a handle to the cluster that contains the specified resource or its group.
        /// </summary>
        /// <remarks>
        /// From [MSDN] GetClusterFromResource function: "When you have finished using the handle, call CloseCluster."
        /// </remarks>
        /// <param name="handle">Specifies a valid resource or group objectr.</param>
        /// <returns>If the resource or group is a member of a cluster, the return value is a valid handle of the cluster object. Otherwise, the return value is zero.</returns>
        [DllImport("ClusApi.dll", EntryPoint = "GetClusterFromResource", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern ClusterHandle GetClusterFromResource(IntPtr handle);

        /// <summary>
        /// Returns the type of the given resource.
        /// </summary>
        /// <exception cref="System.ComponentModel.Win32Exception">An unexpected result was returned from winapi (see the message for the error code).</exception>
        /// <param name="resource">The resource object to request the type from.</param>
        /// <returns>The resource type.</returns>
        public static string GetType(ResourceHandle resource)
        {
            // The initial buffer holds Cluster.DefaultCch characters and grows only if the native
            // call reports ERROR_MORE_DATA.
            StringBuilder typeNameString = new StringBuilder(Cluster.DefaultCch);

            int success;
            uint capacity;
            uint returnedByteCount;

            do
            {
                // ClusterResourceControl measures its output buffer in bytes, so the char capacity
                // is converted to a byte count before each attempt. The count is recomputed on
                // every pass because the capacity may have grown.
                capacity = (uint)Encoding.Unicode.GetMaxByteCount(typeNameString.Capacity);
                success = Control(resource, IntPtr.Zero, ResourceGetTypeControlCode, IntPtr.Zero, 0, typeNameString, capacity, out returnedByteCount);

                // The call returns its Win32 code directly rather than through GetLastError. Any
                // code other than ERROR_MORE_DATA ends the loop.
                if (success != ErrorMoreData)
                    break;

                // The buffer at least doubles, or grows to the char count implied by the reported
                // byte size if that is larger, plus one. For example, a capacity of 100 becomes at
                // least 201.
                typeNameString.Capacity = 1 + Math.Max(2 * typeNameString.Capacity, Encoding.Unicode.GetMaxCharCount((int)returnedByteCount));
            }
            while (true);

            // Success and error codes both reach this point, so a failure is reported only after
            // the retry loop has finished.
            Win32Guard.CheckSuccess(success);
            return typeNameString.ToString();
        }

        /// <summary>
        /// Returns the DNS or NetBIOS name of a resource if the resource is a network name resource.
        /// </summary>
        /// <exception cref="System.ComponentModel.Win32Exception">An unexpected result was returned from winapi (see the message for the error code).</exception>
        /// <param name="resource">The resource object to request the name from.</param>
        /// <returns>The resource's network name, if it has one.</returns>
        public static string GetNetworkName(ResourceHandle resource)
        {
            Guard.CheckNotNull(resource, "resource");
            Guard.CheckTrue(!resource.IsInvalid, "resource");

            StringBuilder networkName = new StringBuilder(Cluster.DefaultCch);
            uint capacity;
            int success;

            capacity = (uint)networkName.Capacity;
            // The native call returns false on failure. On ERROR_MORE_DATA, `capacity` holds the
            // needed length in chars, and the loop retries with a larger buffer.
            while (!GetNetworkName(resource, networkName, ref capacity))
            {
                success = Marshal.GetLastWin32Error();

                if (success != ErrorMoreData)
                {
                    // Any error other than ERROR_MORE_DATA goes to Win32Guard.CheckSuccess. The
                    // break stops the retries if that call returns.
                    Win32Guard.CheckSuccess(success);
                    break;
                }

                // Grows to at least double the old capacity, or to the reported size if that is
                // larger, plus one. `capacity` is then reset, because the native call overwrote it
                // with the needed size.
                networkName.Capacity = 1 + Math.Max(2 * networkName.Capacity, (int)capacity);
                capacity = (uint)networkName.Capacity;
            }

            return networkName.ToString();
        }

        /// <summary>
        /// Convenience overload that drops the group name.
        /// </summary>
        public static ResourceState GetState(ClusterHandle cluster, string resourceName, out string nodeName)
        {
            string groupName;
            return GetState(cluster, resourceName, out nodeName, out groupName);
        }

        public static ResourceState GetState(ClusterHandle cluster, string resourceName, out string nodeName, out string groupName)
        {
            Guard.CheckNotNull(cluster, "cluster");
            Guard.CheckTrue(!cluster.IsInvalid, "cluster");
            Guard.CheckNotEmpty(resourceName, "resourceName");

            // The resource is opened by name for this one query, and the `using` block closes the
            // handle before the state is returned.
            using (ResourceHandle resource = Open(cluster, resourceName))
            {
                Win32Guard.CheckTrue(!resource.IsInvalid);
                return GetState(resource, out nodeName, out groupName);
            }
        }

        // Returns the state of a resource object
        // http://msdn.microsoft.com/en-us/library/cc309415.aspx
        // Get state from cluster node
        // http://msdn.microsoft.com/en-us/library/cc309325.aspx
        // WaitForResourceOfflineOnClusterNode looks like good reference also
        // http://msdn.microsoft.com/en-us/library/cc309401.aspx
        /// <summary>
        /// Gets the name of the node that owns the resource,
        /// the status of the resource and the name of the group that presently contains the resource.
        /// </summary>
        /// <param name="resource">Request information to this resource.</param>
        /// <returns>The resource state.</returns>
        public static ResourceState GetState(ResourceHandle resource)
        {
            // Convenience overload that drops the node and group names.
            string nodeName;
            return GetState(resource, out nodeName);
        }

        public static ResourceState GetState(ResourceHandle resource, out string nodeName)
        {
            string groupName;
            return GetState(resource, out nodeName, out groupName);
        }

        public static ResourceState GetState(ResourceHandle resource, out string nodeName, out string groupName)
        {
            Guard.CheckNotNull(resource, "resource");
            Guard.CheckTrue(!resource.IsInvalid, "resource");

            StringBuilder nodeNameString = new StringBuilder(Cluster.DefaultCch);
            StringBuilder groupNameString = new StringBuilder(Cluster.DefaultCch);

            uint nodeNameSize, groupNameSize;
            ResourceState result;
            int success;

            nodeNameSize = (uint)nodeNameString.Capacity;
            groupNameSize = (uint)groupNameString.Capacity;
            // The native call returns Unknown on failure, so only that value leads to the error
            // checks. Both buffer sizes are in/out and carry the needed lengths back when
            // ERROR_MORE_DATA is reported.
            while ((result = GetState(resource, nodeNameString, ref nodeNameSize, groupNameString, ref groupNameSize)) == ResourceState.Unknown)
            {
                success = Marshal.GetLastWin32Error();

                // This error means the cluster treats the resource as offline, so it becomes an
                // Offline result instead of an exception.
                if (success == ErrorTreatedAsOffline)
                {
                    result = ResourceState.Offline;
                    break;
                }

                if (success != ErrorMoreData)
                {
                    // If Win32Guard.CheckSuccess returns for this code, the break leaves the
                    // result as Unknown, and whatever the buffers hold is still returned.
                    Win32Guard.CheckSuccess(success);
                    break;
                }

                // StringBuilder.Capacity is specified in chars;
                // http://msdn.microsoft.com/en-us/library/09e1w781.aspx
                nodeNameString.Capacity = 1 + Math.Max(2 * nodeNameString.Capacity, (int)nodeNameSize);
                // Both buffers grow on every retry, even though only one of them may have been too
                // small. The shared size rule keeps the retry count bounded.
                groupNameString.Capacity = 1 + Math.Max(2 * groupNameString.Capacity, (int)groupNameSize);

                // The sizes are reset after growing, because the failed call overwrote them with
                // the needed lengths.
                nodeNameSize = (uint)nodeNameString.Capacity;
                groupNameSize = (uint)groupNameString.Capacity;
            }

            nodeName = nodeNameString.ToString();
            groupName = groupNameString.ToString();

            return result;
        }

        // Returns the state of a resource object
        // http://msdn.microsoft.com/en-us/library/cc309415.aspx
        [DllImport("ClusApi.dll", EntryPoint = "GetClusterResourceState", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern ResourceState GetState(ResourceHandle resource, StringBuilder nodeName, ref uint nns, StringBuilder groupName, ref uint gns);

        // Gets name of the Network Name resource:
        // http://msdn.microsoft.com/en-us/library/cc309421.aspx
        [DllImport("ClusApi.dll", EntryPoint = "GetClusterResourceNetworkName", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool GetNetworkName(ResourceHandle resource, StringBuilder name, ref uint ns);

        /// <summary>
        /// Only the output buffer of ClusterResourceControl is used here. The input buffer and the
        /// node pointer are passed as null and zero.
        /// </summary>
        [DllImport("ClusApi.dll", EntryPoint = "ClusterResourceControl", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int Control(ResourceHandle resource, IntPtr NULL, uint code, IntPtr NULL2, uint ZERO, StringBuilder name, uint ncb, out uint cb);

        /// <summary>
        /// Takes a snapshot of the states of this machine's resources of the given type and of the
        /// resources found through their Provides enumeration. OnlineResource uses the snapshot
        /// later to restore them.
        /// </summary>
        public static ResourceStateCookie GetResourceStateCookie(string resourceType)
        {
            return new ResourceStateCookie { States = GetStringStates(resourceType) };
        }

        public static void OfflineResource(string resourceType, ICurrentTimeProvider currentTimeProvider, ISleeper sleeper)
        {
            // A resource is waited on only if it is currently in an online state and the offline
            // request returns ERROR_IO_PENDING. Each wait can last up to ServiceWaitTime. Every
            // handle comes from GetStringByType, so it stays open only until the enumeration moves
            // to the next resource.
            GetStringByType(resourceType).Where(res => OnlineStates.Contains(GetState(res.Value)) && (OfflineResource(res.Value) == ErrorIoPending)).ForEach(res => WaitForResourceState(res.Value, ResourceState.Offline, ServiceWaitTime, currentTimeProvider, sleeper));
        }

        public static void OnlineResource(string resourceType, ResourceStateCookie cookie, ICurrentTimeProvider currentTimeProvider, ISleeper sleeper)
        {
            Guard.CheckNotEmpty(resourceType, "resourceType");
            Guard.CheckNotNull(cookie, "cookie");

            // One cluster handle is shared by all the resources in the cookie, and each resource
            // is reopened by its saved name.
            using (ClusterHandle clusterHandle = Cluster.Open(string.Empty))
            {
                cookie.States.ForEach(delegate(ResourceStateDescriptor state)
                {
                    using (ResourceHandle handle = Open(clusterHandle, state.ResourceName))
                    {
                        // The handle's validity is checked inside RestoreResourceState, not here.
                        RestoreResourceState(state.ProtectionState, handle, currentTimeProvider, sleeper);
                    }
                });
            }
        }

        [DllImport("ClusApi.dll", EntryPoint = "OfflineClusterResource", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int OfflineResource(ResourceHandle resourceHandle);

        [DllImport("ClusApi.dll", EntryPoint = "OnlineClusterResource", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int OnlineResource(ResourceHandle resourceHandle);

        /// <summary>
        /// Five minutes: the longest time to wait for one resource to reach a requested state.
        /// </summary>
        private static TimeSpan ServiceWaitTime => new TimeSpan(0, 5, 0);

        private static void RestoreResourceState(ResourceState targetState, ResourceHandle resourceHandle, ICurrentTimeProvider currentTimeProvider, ISleeper sleeper)
        {
            Win32Guard.CheckTrue(!resourceHandle.IsInvalid);

            // Resources whose saved state was not online are left as they are, so restoring never
            // stops anything.
            if (OnlineStates.Contains(targetState))
            {
                OnlineResource(resourceHandle);
                // Waits for the exact state that was saved. For example, a resource saved as
                // OnlinePending is polled until it reports OnlinePending again or the five minutes
                // run out.
                WaitForResourceState(resourceHandle, targetState, ServiceWaitTime, currentTimeProvider, sleeper);
            }
        }


        /// <summary>
        /// An iterator that walks every resource in the cluster. It yields only those whose type
        /// string matches exactly and whose owner node name matches Environment.MachineName,
        /// ignoring case.
        /// </summary>
        private static IEnumerable<KeyValuePair<string, ResourceHandle>> GetStringByType(string resourceType)
        {
            // Because this is an iterator, the cluster and enumerator handles stay open while the
            // caller is between items. They close when the enumeration ends or is disposed.
            using (ClusterHandle clusterHandle = Cluster.Open(string.Empty))
            {
                Win32Guard.CheckTrue(!clusterHandle.IsInvalid, "Cannot open cluster");

                using (ClusterEnumHandle clusterEnumHandle = ClusterEnum.Open(clusterHandle, ClusterEnum.Type.Resource))
                {
                    Win32Guard.CheckTrue(!clusterEnumHandle.IsInvalid, "Cannot open cluster enumerator");

                    uint count = ClusterEnum.GetCount(clusterEnumHandle);
                    for (uint index = 0; index < count; ++index)
                    {
                        string resourceName = ClusterEnum.GetItem(clusterEnumHandle, index);
                        using (ResourceHandle resource = Open(clusterHandle, resourceName))
                        {
                            Win32Guard.CheckTrue(!resource.IsInvalid, "Cannot get resource '{0}' from cluster enumerator. Resource index is {1}", resourceName, index);
                            if (String.Compare(GetType(resource), resourceType) != 0)
                            {
                                continue;
                            }
                            string nodeName;
                            GetState(resource, out nodeName);
                            if (String.Compare(nodeName, Environment.MachineName, true) != 0)
                            {
                                continue;
                            }
                            // The yielded handle is closed by the surrounding `using` block as
                            // soon as the caller asks for the next item. Callers must finish using
                            // it before they advance.
                            yield return new KeyValuePair<string, ResourceHandle>(resourceName, resource);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Polls every 5 seconds until the resource reaches the target state or the time limit
        /// passes. A timeout returns silently, and the caller cannot tell whether the target was
        /// reached.
        /// </summary>
        private static void WaitForResourceState(ResourceHandle resource, ResourceState tarGetStringState, TimeSpan timeToWait, ICurrentTimeProvider currentTimeProvider, ISleeper sleeper)
        {
            DateTime currentTimeUtc = currentTimeProvider.GetCurrentUtcTime();
            string nodeName;
            while (GetState(resource, out nodeName) != tarGetStringState)
            {
                sleeper.Sleep(TimeSpan.FromMilliseconds(5000));
                // Elapsed time is checked only after a sleep. With a five-minute limit and a
                // steady clock, the loop ends after the sleep that brings elapsed time to 305
                // seconds, which is 61 sleeps.
                if (currentTimeProvider.GetCurrentUtcTime() - currentTimeUtc > timeToWait)
                {
                    break;
                }
            }
        }

        private static List<ResourceStateDescriptor> GetStringStates(string resourceType)
        {
            var list = new List<ResourceStateDescriptor>();
            // func runs while each pair's handle is still open, so the handle is valid for its
            // nested enumeration.
            foreach (var pair in GetStringByType(resourceType))
            {
                func(list, pair);
            }
            return list;
        }

        /// <summary>
        /// Adds the resource's current state, looked up again by name, and then recurses into each
        /// resource from the Provides enumeration. A resource reached along two paths is added once
        /// for each path.
        /// </summary>
        private static void func(ICollection<ResourceStateDescriptor> list, KeyValuePair<string, ResourceHandle> resourcePair)
        {
            using (ClusterHandle clusterHandle = Cluster.Open(string.Empty))
            {
                Win32Guard.CheckTrue(!clusterHandle.IsInvalid);
                string nodeName;
                list.Add(new ResourceStateDescriptor(resourcePair.Key, GetState(clusterHandle, resourcePair.Key, out nodeName)));
            }
            // In ClusAPI, the Provides enumeration type lists the resources that depend on this
            // one.
            using (ResourceEnumHandle resourceEnum = ResourceEnum.ClusterResourceOpenEnum(resourcePair.Value, ResourceEnum.Type.Provides))
            {
                uint count = ResourceEnum.GetCount(resourceEnum);

                for (uint index = 0; index < count; ++index)
                {
                    ResourceEnum.Type ignore;
                    string resourceName;
                    using (ResourceHandle resourceHandle = ResourceEnum.GetItem(resourceEnum, index, out ignore, out resourceName))
                    {
                        Win32Guard.CheckTrue(!resourceHandle.IsInvalid);
                        // Each child handle stays open across the recursive call and is closed
                        // when that call returns.
                        func(list, new KeyValuePair<string, ResourceHandle>(resourceName, resourceHandle));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Win32 cluster resource enumeration methods
    /// </summary>
    public static class ResourceEnum
    {
        private const int ErrorMoreData = 234;

        // http://msdn.microsoft.com/en-us/library/cc307633.aspx
        [DllImport("ClusApi.dll", EntryPoint = "ClusterResourceOpenEnum", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern ResourceEnumHandle ClusterResourceOpenEnum(ResourceHandle resourceHandle, Type type);

        // http://msdn.microsoft.com/en-us/library/cc307635.aspx
        [DllImport("ClusApi.dll", EntryPoint = "ClusterResourceEnum", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int ClusterResourceEnum(ResourceEnumHandle hResEnum, uint index, out Type type, StringBuilder name, ref uint nameSize);

        // http://msdn.microsoft.com/en-us/library/cc307637.aspx
        [DllImport("ClusApi.dll", EntryPoint = "ClusterResourceGetEnumCount", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern uint GetCount(ResourceEnumHandle hResEnum);

        /// <summary>
        /// Reads the name at `index`, growing the buffer on ERROR_MORE_DATA, and then opens that
        /// resource by name. The caller owns the returned handle and must dispose it.
        /// </summary>
        public static ResourceHandle GetItem(ResourceEnumHandle resourceEnum, uint index, out Type type, out string resourceName)
        {
            Guard.CheckNotNull(resourceEnum, "resourceEnum");
            Guard.CheckTrue(!resourceEnum.IsInvalid, "resourceEnum");

            StringBuilder resourceNameString = new StringBuilder(Cluster.DefaultCch);
            uint capacity;
            int success;

            while (true)
            {
                capacity = (uint)resourceNameString.Capacity;
                success = ClusterResourceEnum(resourceEnum, index, out type, resourceNameString, ref capacity);

                if (success != ErrorMoreData)
                    break;

                // `capacity` holds the needed length after ERROR_MORE_DATA. It is reassigned from
                // the buffer at the top of the next pass.
                resourceNameString.Capacity = 1 + Math.Max(2 * resourceNameString.Capacity, (int)capacity);
            }

            Win32Guard.CheckSuccess(success);

            // The cluster handle is needed only to open the resource. It is closed on return,
            // while the returned resource handle stays open.
            using (ClusterHandle clusterHandle = Cluster.Open(null))
            {
                resourceName = resourceNameString.ToString();
                ResourceHandle resource = Resource.Open(clusterHandle, resourceNameString.ToString());
                return resource;
            }
        }

        /// <summary>
        /// Bit flags that can be combined. All has the value 7.
        /// </summary>
        [System.Flags]
        public enum Type : uint
        {
            Depends = 0x01,
            Provides = 0x02,
            Nodes = 0x04,
            All = (Depends | Provides | Nodes),
        }
    }

    /// <summary>
    /// Win32 Resource Enumeration Handle Class
    /// </summary>
    [SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
    [SecurityPermission(SecurityAction.InheritanceDemand, UnmanagedCode = true)]
    public class ResourceEnumHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        // http://msdn.microsoft.com/en-us/library/cc307632.aspx
        [DllImport("ClusApi.dll", EntryPoint = "ClusterResourceCloseEnum", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int Close(IntPtr handle);

        /// <summary>Create a new enumeration handle.</summary>
        public ResourceEnumHandle()
            : base(true)
        {
        }

        /// <summary>
        /// ClusterResourceCloseEnum returns 0 on success. Any other value makes this method write a
        /// trace message and report that releasing the handle failed.
        /// </summary>
        protected override bool ReleaseHandle()
        {
            int closed = Close(handle);
            if (closed == 0)
                return true;

            int error = Marshal.GetLastWin32Error();
            System.Diagnostics.Trace.WriteLine("ResourceEnumHandle::ReleaseHandle error: " + closed);
            return false;
        }
    }
}

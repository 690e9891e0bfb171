using System;
using System.Runtime.InteropServices;

namespace ClusterAwareness.Win32Imports
{
    /// <summary>
    /// This class exposes native win32 functions.
    /// </summary>
    /// <exclude/>
    public static class Cluster
    {
        /// <summary>
        /// Opens a cluster and returns the handle. Each process can open a single 
        /// handle and its is shared by all threads of that process. The handle will 
        /// be closed once there are no more outstanding handles, at which point the 
        /// CloseCluster function must be called once for each open call to the
        /// cluster.
        /// </summary>
        /// <param name="clusterName">Name tof the cluster to open.</param>
        /// <returns></returns>
        [DllImport("ClusApi.dll", EntryPoint = "OpenCluster", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern ClusterHandle Open(string clusterName);

        /// <summary>
        /// Retrieves information for the available cluster database properties
        /// defined for the cluster object, its nodes, resources, groups and resource types.
        /// If lpClusterInfo is Null on input and the cluster information buffer exceeds 
        /// MAX_PATH, the function returns ERROR_MORE_DATA and lpcchName specifies the 
        /// number of characters contained in the cluster name plus the terminating 
        /// null character.
        /// </summary>
        /// <param name="cluster">Handle to the cluster.</param>
        /// <param name="name">String buffer to receive the cluster name.</param>
        /// <param name="size">Specifies the number of characters including the NULL, if lpClusterInfo is NULL, then the buffer can be smaller.</param>
        /// <param name="lpClusterInfo">Unknown use.</param>
        /// <returns>ERROR_SUCCESS on success, ERROR_MORE_DATA if the buffer is too small.</returns>
        [DllImport("ClusApi.dll", EntryPoint = "GetClusterInformation", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern int GetInformation(ClusterHandle cluster, System.Text.StringBuilder name, ref uint size, IntPtr lpClusterInfo);

        // A suggested CCH for the GetInformation method.
        internal static readonly int DefaultCch = 256;
    }
}

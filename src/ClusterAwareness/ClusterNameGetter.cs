/*
 * Reads the local cluster's name through Win32 cluster calls, and returns an empty string on a
 * node that is not clustered.
 */
using ClusterAwareness.Interfaces;
using ClusterAwareness.Win32Imports;
using Enterprise.Common.Interop;

namespace ClusterAwareness
{
    public class ClusterNameGetter : IClusterNameGetter
    {
        public string GetClusterName()
        {
            if (! Node.IsClustered)
                return string.Empty;

            using (var clusterHandle = Cluster.Open(string.Empty))
            {
                // Throws through Win32Guard when the cluster handle could not be opened.
                Win32Guard.CheckTrue(! clusterHandle.IsInvalid);

                var bufferSize = (uint) Cluster.DefaultCch;
                var buffer = new System.Text.StringBuilder((int) bufferSize);

                Cluster.GetInformation(clusterHandle, buffer, ref bufferSize, System.IntPtr.Zero);

                return buffer.ToString();
            }
        }

    }
}

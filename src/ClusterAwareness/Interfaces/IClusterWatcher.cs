using Enterprise.Common;

namespace ClusterAwareness.Interfaces
{
    /// <summary>
    /// Defines contract of object that tracks state of the cluster.
    /// </summary>
    public interface IClusterWatcher
    {
        /// <summary>
        /// Gets the name of the cluster.
        /// </summary>
        string ClusterName { get; }

        /// <summary>
        /// Raised when name of the cluster is changed.
        /// </summary>
        event DataEventHandler<string> ClusterNameChanged;
    }
}

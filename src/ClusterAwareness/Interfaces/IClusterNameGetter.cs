namespace ClusterAwareness.Interfaces
{
    /// <summary>
    /// Provides name of the cluster on the node.
    /// </summary>
    public interface IClusterNameGetter
    {
        /// <summary>
        /// Returns name of the cluster.
        /// </summary>
        string GetClusterName();
    }
}

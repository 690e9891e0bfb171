namespace ClusterAwareness.Interfaces
{
    /// <summary>
    /// Enumerates possible server statuses.
    /// </summary>
    public enum ServerStatus
    {
        /// <summary>
        /// Active
        /// </summary>
        Active,

        /// <summary>
        /// Passive
        /// </summary>
        Passive,

        /// <summary>
        /// Standalone server.
        /// </summary>
        NotClustered,

        /// <summary>
        /// Cluster node that holds no Exchange virtual server.
        /// </summary>
        InCluster
    }
}

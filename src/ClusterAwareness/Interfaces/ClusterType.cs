namespace ClusterAwareness.Interfaces
{
    /// <summary>
    /// Enumerates possible types of clusters.
    /// </summary>
    public enum ClusterType
    {
        /// <summary>
        /// Not clustered.
        /// </summary>
        No,

        /// <summary>
        /// Ccr cluster.
        /// </summary>
        Ccr,
        /// <summary>
        /// Ccr node that is currently passive; kept separate from Ccr so callers can tell the node
        /// role apart.
        /// </summary>
        CcrPassiveNode,

        /// <summary>
        /// Dag cluster.
        /// </summary>
        Dag
    }
}

using ClusterAwareness.Interfaces;

namespace Common.Dag
{
    /// <summary>
    /// Builds DAG cluster information from its source of information.
    /// </summary>
    public interface IDagClusterDescriber
    {
        /// <summary>
        /// Describes cluster based on underlying information source.
        /// </summary>
        DagClusterInformation DescribeCluster();
    }
}

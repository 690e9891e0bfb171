/*
 * Only Ccr and Dag count as clustered; CcrPassiveNode, No and any other value do not.
 */
namespace ClusterAwareness.Interfaces
{
    public static class ClusterTypeExtensions
    {
        public static bool IsClustered(this ClusterType clusterType)
        {
            return clusterType == ClusterType.Ccr || clusterType == ClusterType.Dag;
        }
    }
}

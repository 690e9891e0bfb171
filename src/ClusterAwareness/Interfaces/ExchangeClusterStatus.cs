/*
 * Holds a cluster's name and ClusterType, both fixed at construction without validation and
 * read-only from outside.
 */
namespace ClusterAwareness.Interfaces
{
    public class ExchangeClusterStatus
    {
        public ExchangeClusterStatus(string clusterName, ClusterType clusterType)
        {
            ClusterName = clusterName;
            ClusterType = clusterType;
        }

        public string ClusterName { get; private set; }

        public ClusterType ClusterType { get; private set; }
    }
}

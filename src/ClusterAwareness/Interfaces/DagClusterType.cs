/*
 * Two members; No is zero, so it is the enum's default.
 */
namespace ClusterAwareness.Interfaces
{
    public enum DagClusterType
    {
        No,
        Exchange
    }
}

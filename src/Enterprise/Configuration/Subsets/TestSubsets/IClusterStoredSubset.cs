/*
 * Cluster-stored test subset with one string property.
 */
namespace Enterprise.Configuration.Subsets.TestSubsets
{
    [Storage.ClusterStored]
    public interface IClusterStoredSubset
    {
        string SomeProperty { get; set; }
    }
}

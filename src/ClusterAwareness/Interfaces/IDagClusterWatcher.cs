namespace ClusterAwareness.Interfaces
{
	/// <summary>
	/// Provides access to DAG cluster status data
	/// </summary>
	public interface IDagClusterWatcher
	{
		/// <summary>
		/// Gets the dag cluster type.
		/// </summary>
		DagClusterInformation ClusterInformation { get; }
	}
}

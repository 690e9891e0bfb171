namespace ClusterAwareness.Interfaces
{
	/// <summary>
	/// Resolves distinguished names of the directory partitions used for product storage.
	/// </summary>
	public interface IActiveDirectoryPathResolver
	{
		/// <summary>
		/// Gets the value of the distinguised name for the configuration container of the Active Directory.
		/// </summary>
		string ConfigurationPartition { get; }

		/// <summary>
		/// Gets the value of the distinguished name for the services container of the Active Directory.
		/// </summary>
		string ServicesPartition { get; }

		/// <summary>
		/// Gets a value indicating whether the Active Directory configuration partition is available.
		/// </summary>
		bool IsConfigurationPartitionAvailable { get; }
	}
}

namespace Common.ActiveDirectoryConfigurationStorage
{
	/// <summary>
	/// Contract of factory that produces new object of <see cref="IActiveDirectoryNamedDataStorage"/>.
	/// </summary>
	public interface IActiveDirectoryNamedDataStorageFactory
	{
		/// <summary>
		/// Creates new storage instance.
		/// </summary>
		/// <param name="baseObjectPath">Distinguished name of storage which will be used to store data.</param>
		IActiveDirectoryNamedDataStorage CreateActiveDirectoryNamedDataStorage( string baseObjectPath );

    }
}

namespace ClusterAwareness.Win32Imports
{
	/// <summary>
	/// Win32 system error codes the cluster API calls return.
	/// </summary>
	public enum SystemCodes
	{
		ERROR_SUCCESS = 0,
		ERROR_MORE_DATA = 234
	}
}

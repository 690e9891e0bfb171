namespace ClusterAwareness.Interfaces
{
	/// <summary>
	/// Gives access to information about the local Exchange server.
	/// </summary>
	public interface IExchangeServerContext
	{
		/// <summary>
		/// Returns information about Exchange server.
		/// </summary>
		ExchangeServerInfo Info { get; }
	}
}

using ClusterAwareness.Interfaces;

namespace Common
{
	/// <summary>
	/// Provides an access to Exchange server environment.
	/// </summary>
	public interface IExchangeServerEnvironment
	{
		/// <summary>
		/// Gets server host name.
		/// </summary>
		string ServerHostName { get; }

		/// <summary>
		/// Gets canonical server host name.
		/// </summary>
		string CanonicalServerHostName { get; }

		/// <summary>
		/// Gets Virtual server near hub node  
		/// </summary>
		string VirtualServerName { get; }

		/// <summary>
		/// Gets Cluster Name near hub node  
		/// </summary>
		string ClusterName { get; }

		/// <summary>
		/// Gets dag cluster information.
		/// </summary>
		DagClusterInformation DagClusterInformation { get; }

	    /// <summary>
	    /// Gets type of Exchange configuration on this Mailbox.
	    /// Standalone, Cluster or DAG.
	    /// </summary>
	    MailboxConfigurationType MailboxConfigurationType { get; }
	}
}

/*
 * Describes how the product is deployed on one server. It holds the canonical host, virtual server
 * and DAG cluster names, the mailbox configuration type, and the states of the mailbox antivirus,
 * transport antivirus, antispam and SQL Server components.
 */
using Enterprise.Common;

namespace Common.Dashboard
{
  public class ProductDeploymentDetails
  {
    /// <summary>
    /// Every component state defaults to NotInstalled. The names stay null, and
    /// MailboxConfigurationType takes its enum default.
    /// </summary>
    public ProductDeploymentDetails()
    {
      MailboxAntivirusState = ProductComponentState.NotInstalled;
      TransportAntivirusState = ProductComponentState.NotInstalled;
      AntispamState = ProductComponentState.NotInstalled;
      SqlServerState = ProductComponentState.NotInstalled;
    }

    public ProductDeploymentDetails(string canonicalServerHostName, string virtualServerName, string dagClusterName,
      MailboxConfigurationType mailboxConfigurationType, ProductComponentState mailboxAntivirusState,
      ProductComponentState transportAntivirusState, ProductComponentState antispamState,
      ProductComponentState sqlServerState)
    {
      // Only the canonical host name must be non-empty. The virtual server and DAG cluster names
      // are stored as given, including null or empty.
      Guard.CheckNotEmpty(canonicalServerHostName, "canonicalServerHostName");
      CanonicalServerHostName = canonicalServerHostName;
      VirtualServerName = virtualServerName;
      DagClusterName = dagClusterName;
      MailboxConfigurationType = mailboxConfigurationType;
      MailboxAntivirusState = mailboxAntivirusState;
      TransportAntivirusState = transportAntivirusState;
      AntispamState = antispamState;
      SqlServerState = sqlServerState;
    }

    public string CanonicalServerHostName { get; set; }
    public string VirtualServerName { get; set; }
    public string DagClusterName { get; set; }
    public MailboxConfigurationType MailboxConfigurationType { get; set; }
    public ProductComponentState MailboxAntivirusState { get; set; }
    public ProductComponentState TransportAntivirusState { get; set; }
    public ProductComponentState AntispamState { get; set; }
    public ProductComponentState SqlServerState { get; set; }
  }
}

/*
 * Tracks the local server's identity and cluster context. Whether the virtual server is active,
 * its name and the cluster name are read at construction, then kept current by handlers attached
 * to the watchers' events. DAG information is instead read live from the DAG watcher on each
 * access. MailboxConfigurationType combines the two sources: an active virtual server takes
 * precedence, and otherwise the presence of a DAG decides between DagGroupMember and Standalone.
 */
using System.Net.NetworkInformation;
using ClusterAwareness.Interfaces;
using Enterprise.Common;

namespace Common
{
  public class ExchangeServerEnvironment : IExchangeServerEnvironment
  {
    private readonly IDagClusterWatcher _dagClusterWatcher;
    private bool _virtualServerIsActive;

    public ExchangeServerEnvironment(string serverHostName, IVirtualServerWatcher virtualServerWatcher,
      IDagClusterWatcher dagClusterWatcher, IClusterWatcher clusterWatcher)
    {
      Guard.CheckNotEmpty(serverHostName, "serverHostName");
      AdvancedGuard.CheckValuesNotNull(new {virtualServerWatcher, clusterWatcher, dagClusterWatcher});
      _dagClusterWatcher = dagClusterWatcher;

      _virtualServerIsActive = virtualServerWatcher.IsActive;
      ServerHostName = serverHostName;
      VirtualServerName = virtualServerWatcher.ServerName;
      ClusterName = clusterWatcher.ClusterName;

      virtualServerWatcher.ServerActivated += (a, args) =>
      {
        // Activation replaces the stored name with the event data. Deactivation only clears the
        // flag, so VirtualServerName keeps the last name it received.
        VirtualServerName = args.Data;
        _virtualServerIsActive = true;
      };

      virtualServerWatcher.ServerDeactivated += (a, args) => _virtualServerIsActive = false;

      clusterWatcher.ClusterNameChanged += (a, args) => ClusterName = args.Data;
    }

    public string ServerHostName { get; private set; }

    public string CanonicalServerHostName
    {
      get
      {
        // Appends the machine's DNS domain name; for example, host H in domain D gives "H.D". An
        // empty domain name leaves a trailing dot.
        return ServerHostName + "." + IPGlobalProperties.GetIPGlobalProperties().DomainName;
      }
    }

    public string VirtualServerName { get; private set; }

    public string ClusterName { get; private set; }

    public ClusterAwareness.Interfaces.DagClusterInformation DagClusterInformation
    {
      get { return _dagClusterWatcher.ClusterInformation; }
    }

    public MailboxConfigurationType MailboxConfigurationType
    {
      get
      {
        if (_virtualServerIsActive)
          return Common.MailboxConfigurationType.VirtualServer;
        
        if (!_dagClusterWatcher.ClusterInformation.IsPresent)
          return Common.MailboxConfigurationType.Standalone;

        return Common.MailboxConfigurationType.DagGroupMember;
      }
    }
  }
}

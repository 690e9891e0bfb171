/*
 * Chooses the identifier under which this server is known, recomputed on every read. It is the DAG
 * name when the server is a DAG member, else the active virtual server's name, else the local
 * machine name.
 */
using System;
using ClusterAwareness.Interfaces;
using Enterprise.Common;

namespace Common
{
  public class ExchangeServerIdentityProvider : IExchangeServerIdentityProvider
  {
    private readonly IDagClusterWatcher _dagClusterWatcher;
    private readonly IVirtualServerWatcher _virtualServerWatcher;

    public ExchangeServerIdentityProvider(IDagClusterWatcher dagClusterWatcher,
      IVirtualServerWatcher virtualServerWatcher)
    {
      AdvancedGuard.CheckValuesNotNull(new {dagClusterWatcher, virtualServerWatcher});
      _dagClusterWatcher = dagClusterWatcher;
      _virtualServerWatcher = virtualServerWatcher;
    }

    public string ServerIdentifier
    {
      get
      {
        // Reading ClusterInformation once keeps IsPresent and Name from the same snapshot.
        DagClusterInformation dagClusterInfo = _dagClusterWatcher.ClusterInformation;
        bool isDagMember = dagClusterInfo.IsPresent;
        if (!isDagMember)
        {
          return _virtualServerWatcher.IsActive ?
            _virtualServerWatcher.ServerName : Environment.MachineName;
        }
        return dagClusterInfo.Name;
      }
    }
  }
}

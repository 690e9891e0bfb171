/*
 * Supplies a fixed server identifier: the non-empty host name given at construction, regardless of
 * any cluster or virtual server state.
 */
using Enterprise.Common;

namespace Common
{
  public class ClusterAgnosticExchangeServerIdentityProvider : IExchangeServerIdentityProvider
  {
    public ClusterAgnosticExchangeServerIdentityProvider(string serverHostName)
    {
      Guard.CheckNotEmpty(serverHostName, "serverHostName");
      ServerIdentifier = serverHostName;
    }

    public string ServerIdentifier { get; private set; }
  }
}

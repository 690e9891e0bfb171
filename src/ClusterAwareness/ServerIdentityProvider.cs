using Enterprise.Common;
using ClusterAwareness.Interfaces;

namespace ClusterAwareness
{    
    /// <summary>
    /// Represents an object that provides the identity of the server.
    /// </summary>
    public class ServerIdentityProvider : IServerIdentityProvider
    {
        private readonly IExchangeClusterStatusProvider _exchangeClusterStatusProvider;
        private readonly string _serverFqdn;

        public ServerIdentityProvider(IExchangeClusterStatusProvider exchangeClusterStatusProvider, string serverFqdn)
        {
            _exchangeClusterStatusProvider = exchangeClusterStatusProvider;
            _serverFqdn = serverFqdn;
        }

        /// <summary>
        /// Gets an identity that uniquely identifies this server.
        /// </summary>      
        public string ServerIdentifier
        {
            get
            {
                // The status is queried on every read, so the identifier follows the current
                // cluster type. A Ccr cluster yields the cluster name; any other type yields this
                // server's FQDN.
                var exchangeClusterStatus = _exchangeClusterStatusProvider.GetExchangeClusterStatus();

                if (exchangeClusterStatus.ClusterType != ClusterType.Ccr)
                {
                    return _serverFqdn;
                }

                return exchangeClusterStatus.ClusterName;
            }
        }
    }
}

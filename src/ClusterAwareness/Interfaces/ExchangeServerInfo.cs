/*
 * Immutable pairing of a server name and its status, as produced by the server context classes.
 */
using Enterprise.Common;

namespace ClusterAwareness.Interfaces
{
    public sealed class ExchangeServerInfo
    {
        private readonly string _exchangeServerName;
        private readonly ServerStatus _status;

        /// <summary>
        /// The status is stored as given; only the name passes through Guard before it is stored.
        /// </summary>
        public ExchangeServerInfo(string exchangeServerName, ServerStatus status)
        {
            _exchangeServerName = Guard.GetNotNull(exchangeServerName, "exchangeServerName");
            _status = status;
        }

        public string ExchangeServerName
        {
            get
            {
                return _exchangeServerName;
            }
        }

        public ServerStatus Status
        {
            get
            {
                return _status;
            }
        }
    }
}

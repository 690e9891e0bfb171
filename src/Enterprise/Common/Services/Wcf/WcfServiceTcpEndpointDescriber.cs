/*
 * Describes net.tcp endpoints for services. The address is built from the host, port, prefix and
 * the service type's short name. The binding is a NetTcpBinding with maximal message size and
 * reader quotas. The one-argument constructor targets localhost with an empty prefix, transport
 * security and streamed transfer.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using Enterprise.Common.Services.Wcf;

namespace Enterprise.Common.Services.Wcf
{
    public class WcfServiceTcpEndpointDescriber : IWcfServiceEndpointDescriber
    {
        /// <summary>
        /// Ports 0 through 1023 are rejected, so the constructor needs a port of at least 1024.
        /// </summary>
        private const int MaxWellKnownTcpPorts = 1023;

        private const string DefaultServerName = "localhost";

        /// <summary>
        /// TimeSpan.MaxValue means the receive side never times out an idle connection.
        /// </summary>
        private static readonly TimeSpan WcfReceiveTimeout = TimeSpan.MaxValue;

        private static readonly string DefaultPrefix = string.Empty;

        private readonly int _port;

        private readonly string _prefix;

        private readonly SecurityMode _securityMode;

        private readonly string _serverName;

        private readonly TransferMode _transferMode;

        public WcfServiceTcpEndpointDescriber(string serverName, int port, string prefix, SecurityMode securityMode = SecurityMode.Transport, TransferMode transferMode = TransferMode.Streamed)
        {
            Guard.CheckNotEmpty(serverName, "serverName");
            Guard.CheckTrue(port > MaxWellKnownTcpPorts, "port");
            AdvancedGuard.CheckValuesNotNull(prefix);

            _transferMode = transferMode;
            _serverName = serverName;
            _port = port;
            _prefix = prefix;
            _securityMode = securityMode;
        }

        public WcfServiceTcpEndpointDescriber(int tcpPort)
            : this(DefaultServerName, tcpPort, DefaultPrefix, SecurityMode.Transport, TransferMode.Streamed)
        {
        }

        public string GetServiceAddress(Type serviceType)
        {
            AdvancedGuard.CheckValuesNotNull(serviceType);
            var actualServerName = _serverName;

            // IPv6 literals must be bracketed inside a URI, and a name that already starts with
            // '[' is left as it is.
            if (Uri.CheckHostName(actualServerName) == UriHostNameType.IPv6)
            {
                if (actualServerName.First() != '[')
                {
                    actualServerName = "[" + actualServerName + "]";
                }
            }


            return string.Format("net.tcp://{0}:{1}/{2}", actualServerName, _port, _prefix + serviceType.Name);
        }

        public Binding GetServiceBinding()
        {
            // The second argument disables reliable sessions. Send, open and close all share
            // ConnectionTimeout.Timeout.
            var result = new NetTcpBinding(_securityMode, false)
                             {
                                 TransferMode = _transferMode,
                                 MaxReceivedMessageSize = Int32.MaxValue,
                                 ReceiveTimeout = WcfReceiveTimeout,
                                 SendTimeout = ConnectionTimeout.Timeout,
                                 OpenTimeout = ConnectionTimeout.Timeout,
                                 CloseTimeout = ConnectionTimeout.Timeout,
                                 ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                                 MaxConnections = 100,
                             };


            return result;
        }
    }
}

/*
 * Describes one server's installation as an identifiable item. It records the server identifier
 * and FQDN, the Exchange name, the cluster type and name, deployment and backend database data,
 * and the time zone stored as a serialized string.
 */
using ClusterAwareness.Interfaces;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.DeploymentInformation;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    public interface IServerProductInstallation : IIdentifiable
    {
        string ServerIdentifier { get; set; }

        string ServerFqdn { get; set; }

        string ExchangeName { get; set; }

        ClusterType ClusterType { get; set; }

        string ClusterName { get; set; }

        IRenviliaDeploymentInformation DeploymentInformation { get; set; }

        IBackendDatabaseConfiguration BackendDatabaseConfiguration { get; set; }

        string SerializedTimeZoneInfo { get; set; }
    }
}

/*
 * Extension methods that look up server installations in the product installation list by DAG
 * cluster name or by server identifier, and that pick the address to connect to. A failed
 * identifier lookup returns an UnknownServerProductInstallation rather than null, and IsUnknown
 * lets callers recognise it. Clients can therefore chain calls on the result without null checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClusterAwareness.Interfaces;
using Enterprise.Common.Collections;
using Enterprise.Configuration.Subsets.DeploymentInformation;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    public static partial class ServerProductInstallationListExtensions
    {
        /// <summary>
        /// Lazy filter over LocalSubsets; it yields nothing when no DAG node has that cluster name.
        /// </summary>
        public static IEnumerable<IServerProductInstallation> GetDagClusterMembers(this IServerProductInstallationList productInstallationList, string clusterName)
        {
            return
                productInstallationList.LocalSubsets.Where(
                    productInstallation => IsDagMemberOf(productInstallation, clusterName));
        }

        /// <summary>
        /// Matches ServerIdentifier ignoring case and takes the first hit. The last lambda builds
        /// the placeholder used when nothing matches.
        /// </summary>
        public static IServerProductInstallation GetServerByIdentifier(this IServerProductInstallationList productInstallationList, string serverIdentifier)
        {
            return productInstallationList.LocalSubsets.SelectDefaultableFirstElement(productInstallation => productInstallation.ServerIdentifier.Equals(serverIdentifier, StringComparison.OrdinalIgnoreCase),
                                                                                      result => result,
                                                                                      () => new UnknownServerProductInstallation(serverIdentifier));
        }

        /// <summary>
        /// A plain type test, so only the placeholder built by GetServerByIdentifier counts as
        /// unknown.
        /// </summary>
        public static bool IsUnknown(this IServerProductInstallation productInstallation)
        {
            return productInstallation is UnknownServerProductInstallation;
        }

        /// <summary>
        /// CCR installations are reached through the cluster name. Every other cluster type, DAG
        /// included, uses the server's own FQDN.
        /// </summary>
        public static string GetConnectableAddress(this IServerProductInstallation productInstallation)
        {
            return productInstallation.ClusterType == ClusterType.Ccr ? productInstallation.ClusterName :
                                                                        productInstallation.ServerFqdn;
        }

        /// <summary>
        /// Both conditions must hold, so a non-DAG installation whose ClusterName happens to match
        /// is not treated as a DAG member. For example, "Dag01" matches "DAG01" only when
        /// ClusterType is Dag.
        /// </summary>
        private static bool IsDagMemberOf(IServerProductInstallation productInstallation, string clusterName)
        {
            return productInstallation.ClusterType == ClusterType.Dag &&
                   productInstallation.ClusterName.Equals(clusterName, StringComparison.OrdinalIgnoreCase);
        }

        private partial class UnknownServerProductInstallation : IServerProductInstallation
        {
            /// <summary>
            /// Auto-property with no default, so Id is null unless something assigns it.
            /// </summary>
            public string Id
            {
                get;
                set;
            }

            public string ServerIdentifier { get; set; }
            public string ServerFqdn { get; set; }
            public string ExchangeName { get; set; }
            public ClusterType ClusterType { get; set; }
            public string ClusterName { get; set; }
            public IRenviliaDeploymentInformation DeploymentInformation { get; set; }
            public IBackendDatabaseConfiguration BackendDatabaseConfiguration { get; set; }
            public string SerializedTimeZoneInfo { get; set; }

            /// <summary>
            /// Components starts as an empty array. Calling Add on it through ICollection throws
            /// NotSupportedException, because arrays have a fixed size.
            /// </summary>
            private class EmptyDeploymentInformation : IRenviliaDeploymentInformation
            {
                public EmptyDeploymentInformation()
                {
                    Components = new IComponentInformation[0];
                }

                public ICollection<IComponentInformation> Components { get; set; }
                public MicrosoftExchangeVersion ExchangeVersion { get; set; }
                public bool IsHub { get; set; }
                public bool IsEdge { get; set; }
                public bool IsMailbox { get; set; }
            }

            /// <summary>
            /// All three properties stay null unless they are assigned.
            /// </summary>
            private class EmptyBackendDatabaseConfiguration : IBackendDatabaseConfiguration
            {
                public string SqlServerName { get; set; }
                public string DatabaseName { get; set; }
                public string FailoverPartner { get; set; }
            }
        }
    }
}

namespace Common.Configuration
{
    #region Directives

    using System;
    using System.Linq;

    using Enterprise.Common;
    using Enterprise.Configuration.ClientHolder.Interfaces;

    using global::Configuration.SecurityForExchange.ExchangeServer;
    using global::Configuration.SecurityForExchange.Profiles;

    #endregion

    /// <summary>
    /// Defines the <see cref="ServerProfileStatusProvider" />
    /// </summary>
    public class ServerProfileStatusProvider : IServerProfileStatusProvider
    {
        /// <summary>
        /// Defines the _getConfigurationManager
        /// </summary>
        private readonly Func<IConfigurationManager> _getConfigurationManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="ServerProfileStatusProvider"/> class.
        /// </summary>
        /// <param name="getConfigurationManager">The <see cref="Func"/></param>
        public ServerProfileStatusProvider(Func<IConfigurationManager> getConfigurationManager)
        {
            // The factory itself must not be null; it is invoked on every status query rather than
            // once here, so each call sees the configuration manager it currently returns.
            AdvancedGuard.CheckValuesNotNull(new { getConfigurationManager });

            _getConfigurationManager = getConfigurationManager;
        }

        /// <summary>
        /// Gets the server profile status.
        /// </summary>
        /// <returns>
        /// The <see cref="ServerProfileStatus"/>.
        /// </returns>
        public ServerProfileStatus GetServerProfileStatus()
        {
            var profilesListSubset = _getConfigurationManager().Load<IProfilesListSubset>();
            var serverProductInstallation = _getConfigurationManager().Load<IServerProductInstallation>();

            // In a DAG cluster profiles are assigned to the cluster as a whole, so the cluster
            // name is matched instead of the individual server identifier.
            var serverIdentifier = serverProductInstallation.ClusterType != ClusterAwareness.Interfaces.ClusterType.Dag
                                       ? serverProductInstallation.ServerIdentifier
                                       : serverProductInstallation.ClusterName;

            var serverProfiles = profilesListSubset.Profiles
                .Where(profile => ContainsServer(profile, serverIdentifier)).ToArray();
            // A server that no profile lists is reported with the shared disabled status rather
            // than as an error.
            if (!serverProfiles.Any())
            {
                return ServerProfileStatus.DisabledProfile;
            }

            // Single throws if more than one profile claims this server or cluster, so two
            // matching profiles fail the call instead of one being picked silently.
            var profile = serverProfiles.Single();
            return new ServerProfileStatus(profile.Name, profile.DisplayName);
        }

        /// <summary>
        /// The ContainsServer.
        /// </summary>
        /// <param name="profile">The <see cref="IProfileSettings"/></param>
        /// <param name="serverIdentifier">The <see cref="string"/></param>
        /// <returns>The <see cref="bool"/></returns>
        private static bool ContainsServer(IProfileSettings profile, string serverIdentifier)
        {
            return profile.ContainsServer(serverIdentifier);
        }
    }
}

namespace Configuration.SecurityForExchange.ExchangeServer
{
    public static partial class ServerProductInstallationListExtensions
    {
        /// <summary>
        /// Placeholder for a server with no installation record; it carries only the identifier
        /// and empty deployment and database information.
        /// </summary>
        private partial class UnknownServerProductInstallation
        {
            public UnknownServerProductInstallation(string serverIdentifier)
            {
                ServerIdentifier = serverIdentifier;
                DeploymentInformation = new EmptyDeploymentInformation();
                BackendDatabaseConfiguration = new EmptyBackendDatabaseConfiguration();
            }
        }
    }
}

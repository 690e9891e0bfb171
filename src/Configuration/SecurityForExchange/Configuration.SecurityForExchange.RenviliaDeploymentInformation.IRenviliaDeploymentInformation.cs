using Enterprise.Configuration.Subsets.DeploymentInformation;

namespace Configuration.SecurityForExchange
{
    /// <summary>
    /// Represents deployment information subset containing information
    /// about CYTAZO and Microsoft Exchage server.
    /// </summary>
    public interface IRenviliaDeploymentInformation : IDeploymentInformation
    {
        /// <summary>
        /// Gets or sets Microsoft Exchange server version.
        /// </summary>
        MicrosoftExchangeVersion ExchangeVersion { get; set; }

        /// <summary>
        /// Gets or sets value indicating whether Renvilia is deployed on Hub Transport Exchange Server role.
        /// </summary>
        bool IsHub { get; set; }

        /// <summary>
        /// Gets or sets value indicating whether Renvilia is deployed on Edge Transport Exchange Server role.
        /// </summary>
        bool IsEdge { get; set; }

        /// <summary>
        /// Gets or sets value indicating whether Renvilia is deployed on Mailbox Exchange Server role.
        /// </summary>
        bool IsMailbox { get; set; }
    }
}

/*
 * File-stored SQL Server connection parts: server name, database name and failover partner.
 */
namespace Enterprise.Configuration.Subsets.DeploymentInformation
{
    [Storage.FileStored]
    public interface IBackendDatabaseConfiguration
    {
        string SqlServerName { get; set; }

        string DatabaseName { get; set; }

        string FailoverPartner { get; set; }
    }
}

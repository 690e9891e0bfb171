/*
 * Explicitly stored server version and installation path, both kept as strings.
 */
namespace Enterprise.Configuration.Subsets.DeploymentInformation
{
    [Storage.ExplicitlyStored]
    public interface IServerInformationSubset
    {
        string Version { get; set; }
        string InstallationPath { get; set; }
    }
}

/*
 * File-stored record holding a single component identifier string.
 */
namespace Enterprise.Configuration.Subsets.DeploymentInformation
{
    [Storage.FileStored]
    public interface IComponentInformation
    {
        string ComponentId { get; set; }
    }
}

/*
 * Single-method contract taking a profile name and returning nothing.
 */
namespace Common.ActiveDirectoryConfigurationStorage
{
    public interface IProfileArtifactsInActiveDirectoryRemover
    {
        void RemoveProfileArtifacts( string profileName );
    }
}

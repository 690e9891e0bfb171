/*
 * Implements the profile artifacts remover with a method that ignores the profile name and changes
 * nothing in the directory.
 */
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public class NullArtifactsInActiveDirectoryRemover : IProfileArtifactsInActiveDirectoryRemover
    {
        public void RemoveProfileArtifacts( string profileName )
        {
            // do nothing
        }
    }
}

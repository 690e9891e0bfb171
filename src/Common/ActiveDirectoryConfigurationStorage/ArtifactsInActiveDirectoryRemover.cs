/*
 * Builds the profiles container path, opens that container and looks among its direct children for
 * the profile's entry. If the entry is found, it is removed together with everything beneath it.
 * An unknown profile name leaves the directory unchanged.
 */
using System.Linq;
using ClusterAwareness.ActiveDirectory;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;

namespace Common.ActiveDirectoryConfigurationStorage
{
    /// <summary>
    /// Deletes a profile's container, including everything under it, from the "RENVILIAProfiles"
    /// container.
    /// </summary>
    public class ArtifactsInActiveDirectoryRemover : IProfileArtifactsInActiveDirectoryRemover
    {
        private readonly IWellKnownActiveDirectoryPathsProvider _wellKnownActiveDirectoryPathsProvider;
        private readonly IDirectoryEntryFactory _directoryEntryFactory;

        public ArtifactsInActiveDirectoryRemover(
            IWellKnownActiveDirectoryPathsProvider wellKnownActiveDirectoryPathsProvider,
            IDirectoryEntryFactory directoryEntryFactory )
        {
            AdvancedGuard.CheckValuesNotNull( new { wellKnownActiveDirectoryPathsProvider, directoryEntryFactory } );
            _wellKnownActiveDirectoryPathsProvider = wellKnownActiveDirectoryPathsProvider;
            _directoryEntryFactory = directoryEntryFactory;
        }

        public void RemoveProfileArtifacts( string profileName )
        {
            // One sub-path element, so the path is "CN=RENVILIAProfiles," followed by the product
            // container path.
            string profilesContainerPath =
                _wellKnownActiveDirectoryPathsProvider.GetSubsetContainerPath( new[] { "RENVILIAProfiles" } );
            var profilesContainer = _directoryEntryFactory.CreateDirectoryEntry( profilesContainerPath.ToLdapPath() );
            var profileContainer = FindProfileSubsetsContainer( profileName, profilesContainer );
            // A profile with no container is not an error, and the method simply returns.
            if ( profileContainer != null )
            {
                profilesContainer.Children.RemoveRecursive( profileContainer );
            }
        }

        private static IDirectoryEntry FindProfileSubsetsContainer( string profileName,
                                                                    IDirectoryEntry profilesContainer )
        {
            // Only direct children are searched, and the first match is used. The name is compared
            // with ordinal string equality, so "Sales" matches a child named exactly "CN=Sales"
            // but not "cn=sales".
            return profilesContainer.Children.Items.FirstOrDefault( item => item.Name == "CN=" + profileName );
        }
    }
}

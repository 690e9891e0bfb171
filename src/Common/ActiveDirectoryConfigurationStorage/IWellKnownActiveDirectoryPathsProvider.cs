using System.Collections.Generic;

namespace Common.ActiveDirectoryConfigurationStorage
{
    /// <summary>
    /// Provides access to values of distinguished names of Active Directory subset stores.
    /// Well-known objects are Renvilia root container and Microsoft Exchange object.
    /// </summary>
    public interface IWellKnownActiveDirectoryPathsProvider
    {
        /// <summary>
        /// Gets the distinguished name of Active Directory product container.
        /// </summary>
        string ProductContainerPath { get; }

        /// <summary>
        /// Gets Active Directory subset container path based on well-known Renvilia path.
        /// </summary>
        string GetSubsetContainerPath( IEnumerable<string> subsetContainerSubPathElements );
    }
}

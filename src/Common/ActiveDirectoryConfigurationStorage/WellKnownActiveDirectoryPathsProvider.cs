/*
 * Builds distinguished names for the product's directory containers. The product container path
 * combines two resource strings with the services partition. Subset container paths put one "CN="
 * component per sub-path element in front of it. Both are recomputed on every call.
 */
using System.Linq;
using System.Collections.Generic;
using ClusterAwareness.Interfaces;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.Localizing;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public class WellKnownActiveDirectoryPathsProvider : IWellKnownActiveDirectoryPathsProvider
    {
        private readonly IResourceProvider _resourceProvider;
        private readonly IActiveDirectoryPathResolver _activeDirectoryPathResolver;

        public WellKnownActiveDirectoryPathsProvider(
            IResourceProvider resourceProvider,
            IActiveDirectoryPathResolver activeDirectoryPathResolver )
        {
            AdvancedGuard.CheckValuesNotNull(new {resourceProvider, activeDirectoryPathResolver});
            _resourceProvider = resourceProvider;
            _activeDirectoryPathResolver = activeDirectoryPathResolver;
        }

        public string ProductContainerPath
        {
            get
            {
                // Example: with object name O, container name R and partition P, the result is
                // "CN=O,CN=R,P". The path is rebuilt on every read.
                return string.Format( "CN={0},CN={1},{2}",
                                      _resourceProvider.GetString_Installer_RootActiveDirectoryObjectName(),
                                      _resourceProvider.GetString_Installer_RootActiveDirectoryContainerName(),
                                      _activeDirectoryPathResolver.ServicesPartition );
            }
        }

        /// <summary>
        /// Elements are joined outermost-last; {"RENVILIAGlobal"} gives "CN=RENVILIAGlobal," followed by the
        /// product path. An empty sequence leaves a leading comma.
        /// </summary>
        public string GetSubsetContainerPath( IEnumerable<string> subsetContainerSubPathElements )
        {
            // Example: elements {"a", "b"} give "CN=a,CN=b," followed by the product path. The
            // element values are inserted as given, without escaping.
            return string.Format( "{0},{1}",
                                  subsetContainerSubPathElements.Select( item => "CN=" + item )
                                      .JoinToString( "," ),
                                  ProductContainerPath );
        }
    }
}

/*
 * Resolves LDAP paths through one of two resolvers. When a domain controller is configured it uses
 * the configurable resolver, otherwise the default one. SwitchToFallbackMode moves to the default
 * resolver, and nothing switches back for the life of this instance.
 */
using Configuration.SecurityForExchange;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Logging;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public class LdapPathResolverWithFallbackMode : ILdapPathResolver
    {
        private readonly ILdapPathResolver _defaultPathResolver;
        private readonly IComponentLogger _logger;
        /// <summary>
        /// Chosen once in the constructor and changed only by SwitchToFallbackMode.
        /// </summary>
        private ILdapPathResolver _currentPathResolver;

        public LdapPathResolverWithFallbackMode(
            IActiveDirectoryDomainControllerSubset activeDirectoryDomainControllerSubset,
            ILdapPathResolver configurablePathResolver, ILdapPathResolver defaultPathResolver,
            IComponentLogger logger )
        {
            AdvancedGuard.CheckValuesNotNull( new
            {
                activeDirectoryDomainControllerSubset,
                configurablePathResolver,
                defaultPathResolver,
                logger
            } );
            _defaultPathResolver = defaultPathResolver;
            _logger = logger;
            // A null or empty DomainController selects the default resolver. The subset is read
            // only here, so later changes to its domain controller are not seen.
            _currentPathResolver = string.IsNullOrEmpty( activeDirectoryDomainControllerSubset.DomainController )
                                       ? defaultPathResolver
                                       : configurablePathResolver;
        }

        public string ResolvePath( string path )
        {
            return _currentPathResolver.ResolvePath( path );
        }

        public void SwitchToFallbackMode()
        {
            // Once switched, every later ResolvePath call uses the default resolver. Each call
            // logs the error again, even when the default resolver is already in use.
            _currentPathResolver = _defaultPathResolver;
            _logger.WriteError("Ldap path resolver is using default Domain Controller");
        }
    }
}

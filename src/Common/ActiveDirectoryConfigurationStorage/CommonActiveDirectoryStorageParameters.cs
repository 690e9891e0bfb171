/*
 * Bundles the directory-access dependencies shared by every Active Directory storage and storage
 * factory. All seven are null-checked and stored, and six are read-only after construction.
 * ServerIdentityProvider has a public setter and can be replaced later.
 * IdentifiableSubsetStorageFactory reads it each time it creates a storage, so a replacement
 * affects storages created afterwards. Storages that were already created keep the provider they
 * were given.
 */
using ClusterAwareness.Interfaces;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public class CommonActiveDirectoryStorageParameters
    {
        public CommonActiveDirectoryStorageParameters(
            IComponentLogger<ActiveDirectoryStorageLoggerEvents> logger,
            IResourceProvider resourceProvider,
            IExchangeServerIdentityProvider exchangeServerIdentityProvider,
            IDirectoryEntryFactory directoryEntryFactory,
            IActiveDirectoryPathResolver activeDirectoryPathResolver,
            IWellKnownActiveDirectoryPathsProvider wellKnownActiveDirectoryPathsProvider,
            IServerIdentityProvider serverIdentityProvider )
        {
            // All seven arguments are checked before any property is assigned.
            AdvancedGuard.CheckValuesNotNull( new
            {
                logger,
                resourceProvider,
                exchangeServerIdentityProvider,
                directoryEntryFactory,
                activeDirectoryPathResolver,
                wellKnownActiveDirectoryPathsProvider,
                serverIdentityProvider
            } );
            Logger = logger;
            ResourceProvider = resourceProvider;
            ExchangeServerIdentityProvider = exchangeServerIdentityProvider;
            // Opens the LDAP entries that the storages read and write. Remove in the identifiable
            // storage opens the subset entry through it.
            DirectoryEntryFactory = directoryEntryFactory;
            ActiveDirectoryPathResolver = activeDirectoryPathResolver;
            // Builds container paths such as the profiles and global containers from sub-path
            // elements.
            WellKnownActiveDirectoryPathsProvider = wellKnownActiveDirectoryPathsProvider;
            ServerIdentityProvider = serverIdentityProvider;
        }

        public IComponentLogger<ActiveDirectoryStorageLoggerEvents> Logger
        {
            get; private set;
        }

        public IExchangeServerIdentityProvider ExchangeServerIdentityProvider
        {
            get; private set;
        }

        public IResourceProvider ResourceProvider
        {
            get; private set;
        }

        public IDirectoryEntryFactory DirectoryEntryFactory
        {
            get; private set;
        }

        public IActiveDirectoryPathResolver ActiveDirectoryPathResolver
        {
            get; private set;
        }

        public IWellKnownActiveDirectoryPathsProvider WellKnownActiveDirectoryPathsProvider
        {
            get; private set;
        }

        /// <summary>
        /// Unlike the other properties, this setter is public, so the value can change after
        /// construction. Null is not checked on assignment.
        /// </summary>
        public IServerIdentityProvider ServerIdentityProvider
        {
            get; set;
        }
    }
}

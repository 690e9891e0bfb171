/*
 * Works out cluster status and the server name to report, and lazily picks where configuration
 * subsets are read from. ExchangeServerName returns Environment.MachineName unless
 * Node.IsClustered and VirtualServerWatcher.IsActiveServer are both true, in which case it returns
 * VirtualServerWatcher.ActiveServerName. SubsetFinder builds an LDAP path under the resolver's
 * services partition. It uses the directory-backed SubsetsInActiveDirectory only when the
 * configuration partition is available and that path exists; otherwise it uses the empty
 * NullSubsetsInActiveDirectory. The first result is cached for later reads.
 */
using System;
using ClusterAwareness;
using ClusterAwareness.Interfaces;
using ClusterAwareness.Win32Imports;
using Enterprise.Common.ActiveDirectory;

namespace InfoCollector.ADConfig
{
    class ClusterDetector : IEnvironmentProvider
    {
        /// <summary>
        /// Stays null until the first SubsetFinder read, then holds whichever implementation was
        /// chosen.
        /// </summary>
        ISubsetsInActiveDirectory _subsetFinder;

        readonly IActiveDirectoryPathResolver _directoryPathResolver;
        readonly IDirectoryEntryFactory _directoryEntryFactory;

        public ClusterDetector(IActiveDirectoryPathResolver directoryPathResolver,
            IDirectoryEntryFactory directoryEntryFactory)
        {
            _directoryPathResolver = directoryPathResolver;
            _directoryEntryFactory = directoryEntryFactory;
        }

        public bool IsOnCluster{ get { return Node.IsClustered; } }

        public bool IsNodeActive { get { return VirtualServerWatcher.IsActiveServer; } }

        public string ExchangeServerName
        {
            get
            {
                if (!Node.IsClustered)
                {
                    return Environment.MachineName;
                }
                if (!VirtualServerWatcher.IsActiveServer)
                {
                    return Environment.MachineName;                    
                }
                return VirtualServerWatcher.ActiveServerName;
            }
        }

        public ISubsetsInActiveDirectory SubsetFinder
        {
            get{
                // Once a choice is cached it is never re-evaluated, so the availability checks run
                // only once per instance.
                if (_subsetFinder != null)
                    return _subsetFinder;

                var adoPath = string.Format("LDAP://CN={0},CN={1},{2}",
                                            "RENVILIA8.0",
                                            "DaldarioLab",
                                            _directoryPathResolver.ServicesPartition);
                // The && short-circuits, so Exists is never called when the configuration
                // partition is unavailable.
                _subsetFinder = _directoryPathResolver.IsConfigurationPartitionAvailable && _directoryEntryFactory.Exists(adoPath)
                    ? (ISubsetsInActiveDirectory)new SubsetsInActiveDirectory(adoPath, _directoryEntryFactory)
                    : new NullSubsetsInActiveDirectory();

                return _subsetFinder;
            }
        }
    }
}

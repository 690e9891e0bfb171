/*
 * Reports which Exchange database availability group in Active Directory, if any, lists the local
 * machine as a member. The ClusterInformation getter opens the configuration partition and
 * searches it for availability group objects. For each group, GetDagMemberNames opens one entry
 * per back-linked member server to read its name. A match yields Exchange cluster information with
 * the group's name and distinguished name; otherwise NoDag is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClusterAwareness.ActiveDirectory;
using ClusterAwareness.Interfaces;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;

namespace Common.Dag
{
    /// <summary>
    /// Watches for dag membership
    /// </summary>
    public class ActiveDirectoryDagClusterWatcher : IDagClusterWatcher
    {
        /// <summary>
        /// Opens directory entries both for the partition search and for each member lookup.
        /// </summary>
        private readonly IDirectoryEntryFactory _directoryEntryFactory;
        /// <summary>
        /// Tells whether the configuration partition can be reached and gives its path.
        /// </summary>
        private readonly IActiveDirectoryPathResolver _activeDirectoryPathResolver;

        /// <summary>
        /// Initializes a new instance of the ActiveDirectoryDagClusterWatcher class.
        /// </summary>
        /// <param name="directoryEntryFactory">The directory entry factory.</param>
        /// <param name="activeDirectoryPathResolver">The active directory path resolver.</param>
        public ActiveDirectoryDagClusterWatcher(IDirectoryEntryFactory directoryEntryFactory, IActiveDirectoryPathResolver activeDirectoryPathResolver)
        {
            AdvancedGuard.CheckValuesNotNull(directoryEntryFactory, activeDirectoryPathResolver);

            _directoryEntryFactory = directoryEntryFactory;
            _activeDirectoryPathResolver = activeDirectoryPathResolver;
        }

        #region Implementation of IDagClusterWatcher

        /// <summary>
        /// Gets DAG cluster information if available.
        /// </summary>
        /// <remarks>
        /// The directory is queried on each access.
        /// </remarks>
        public DagClusterInformation ClusterInformation
        {
            get
            {
                // When the partition is unavailable, the getter returns NoDag without opening any
                // directory entry.
                if (_activeDirectoryPathResolver.IsConfigurationPartitionAvailable == false)
                {
                    return DagClusterInformation.NoDag;
                }

                // Declared outside the using block so the result can be returned after the
                // partition entry is disposed.
                DagClusterInformation dagClusterInformation;
                // ToArray at the end of the query runs every projection and member lookup before
                // this using block disposes the partition entry. Each group's name and
                // distinguished name come from the first value of those attributes.
                using (IDirectoryEntry configurationPartitionEntry =
                    _directoryEntryFactory.CreateDirectoryEntry(
                        ActiveDirectoryHelper.ToLdapPath(_activeDirectoryPathResolver.ConfigurationPartition)))
                {
                    // Only groups whose back-link members include a server named like
                    // Environment.MachineName are kept. The comparison ignores letter
                    // case, and each group costs one directory bind per member.
                    var foundEntries =
                        configurationPartitionEntry.Find(
                            "(objectClass=msExchMDBAvailabilityGroup)",
                            "msExchMDBAvailabilityGroupName", "msExchMDBAvailabilityGroupBL", "distinguishedName").Items.
                        Select(
                            dagEntry => new
                            {
                                dagEntry,
                                dagName = dagEntry["msExchMDBAvailabilityGroupName"][0].ToString()
                            }).Select(
                                a => new
                                {
                                    a.dagEntry,
                                    a.dagName,
                                    dagActiveDirectoryPath = a.dagEntry["distinguishedName"][0].ToString()
                                }).Select(
                                    a => new
                                    {
                                        a.dagEntry,
                                        a.dagName,
                                        a.dagActiveDirectoryPath,
                                        dagMemberNames = GetDagMemberNames(a.dagEntry)
                                    }).Where(a => a.dagMemberNames.Any(dagMemberName => string.Equals(dagMemberName, Environment.MachineName, StringComparison.OrdinalIgnoreCase))).Select(
                                    a => new { a.dagName, a.dagActiveDirectoryPath }).ToArray();

                    // Reached when no group lists a member whose name matches this machine.
                    if (foundEntries.Any() == false)
                    {
                        return DagClusterInformation.NoDag;
                    }

                    // Single throws if the machine appears in more than one group, so a result is
                    // built only from exactly one match.
                    var foundDagEntry = foundEntries.Single();

                    dagClusterInformation = new DagClusterInformation(
                        DagClusterType.Exchange,
                        foundDagEntry.dagName,
                        foundDagEntry.dagActiveDirectoryPath);
                }

                return dagClusterInformation;
            }
        }

        /// <summary>
        /// Returns a lazy sequence: each back-linked distinguished name becomes an LDAP path, and
        /// its entry is opened only when the caller enumerates. The Any check in the getter
        /// therefore stops opening entries once a matching member is found.
        /// </summary>
        private IEnumerable<string> GetDagMemberNames(IDictionary<string, object[]> dagEntry)
        {
            return dagEntry["msExchMDBAvailabilityGroupBL"].Select(dagMemberPath =>
                {
                    using (IDirectoryEntry dagMemberEntry = _directoryEntryFactory.
                        CreateDirectoryEntry(ActiveDirectoryHelper.ToLdapPath(dagMemberPath.ToString())))
                    {
                        // Reads the first name value before the using block disposes the member
                        // entry.
                        return dagMemberEntry.Properties["name"][0].ToString();
                    }
                });
        }

        #endregion
    }
}

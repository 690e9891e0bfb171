/*
 * Creates the product's Active Directory container tree and grants access on its root. Each public
 * entry point resolves one security identifier, either from a domain account or from the Exchange
 * Servers group. It then adds the Exchange Organization Administrators and Hygiene Management
 * groups when they exist in the directory. The tree is built top-down under the services
 * partition, and any container already present is reused. Permissions are set only on the root
 * container.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.DirectoryServices.ActiveDirectory;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using ClusterAwareness.Interfaces;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Collections;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using ClusterAwareness.ActiveDirectory;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public class RenviliaActiveDirectoryContainerManager : IRenviliaActiveDirectotyProductContainerManager
    {
        private readonly IDirectoryEntryFactory _directoryEntryFactory;
        private readonly IResourceProvider _resourceProvider;
        private readonly IActiveDirectoryPathResolver _activeDirectoryPathResolver;

        public RenviliaActiveDirectoryContainerManager(IDirectoryEntryFactory directoryEntryFactory, IResourceProvider resourceProvider, IActiveDirectoryPathResolver activeDirectoryPathResolver)
        {
            AdvancedGuard.CheckValuesNotNull(new { directoryEntryFactory, resourceProvider, activeDirectoryPathResolver });

            _directoryEntryFactory = directoryEntryFactory;
            _resourceProvider = resourceProvider;
            _activeDirectoryPathResolver = activeDirectoryPathResolver;
        }

        public void CreateProductContainerOnBehalfOfUser(string userName, string domain)
        {
            var sid = GetPrincipalSid(domain, userName);
            CreateProductContainerOnBehalfOfSid(sid);
        }

        public void CreateProductContainerOnBehalfOfExchangeServersGroup()
        {
            var sid = GetExchangeEntitySid("Exchange Servers");
            CreateProductContainerOnBehalfOfSid(sid);
        }

        private void CreateProductContainerOnBehalfOfSid(SecurityIdentifier sid)
        {
            var sidsToGrantAccess = new List<SecurityIdentifier>();

            var SidOfOrgAdmins = GetExchangeEntitySid("Exchange Organization Administrators");
            var SidOfHygieneMgmt = GetExchangeEntitySid("Hygiene Management");

            // Absent groups come back as null from GetExchangeEntitySid and are filtered out here,
            // so they are simply not granted access.
            sidsToGrantAccess.AddRange(new SecurityIdentifier[] { SidOfOrgAdmins, SidOfHygieneMgmt }
                                                    .Where(adminSid => adminSid != null));
        
            sidsToGrantAccess.Add(sid);
            
            EnsureProductContainerExists(sidsToGrantAccess);
        }

        private SecurityIdentifier GetPrincipalSid(string domain, string userOrGroupName)
        {
            // Lookup goes through UserPrincipal, so the name must resolve to a user in the given
            // domain. No match throws ActiveDirectoryObjectNotFoundException instead of returning
            // null.
            using (var context = new PrincipalContext(ContextType.Domain, domain))
            {
                using (var userPrincipal = UserPrincipal.FindByIdentity(context, userOrGroupName))
                {
                    if (userPrincipal == null)
                    {
                        throw new ActiveDirectoryObjectNotFoundException("User or group not found: " + userOrGroupName);
                    }
                    return userPrincipal.Sid;
                }
            }
        }

        private SecurityIdentifier GetExchangeEntitySid(string exchangeEntityName)
        {
            // The global catalog's RootDSE supplies rootDomainNamingContext, so the group is
            // looked for in the forest root domain's Microsoft Exchange Security Groups OU.
            using (var RootDSE = this._directoryEntryFactory.CreateDirectoryEntry("GC://RootDSE"))
            {
                string exchangeEntityDN = string.Format("GC://CN={0},OU=Microsoft Exchange Security Groups,{1}",
                                         exchangeEntityName,
                                         RootDSE.Properties["rootDomainNamingContext"].Value);

                if (!_directoryEntryFactory.Exists(exchangeEntityDN))
                {
                    return null;
                }

                using (var exchangeEntity = _directoryEntryFactory.CreateDirectoryEntry(exchangeEntityDN))
                {
                    // objectSid holds the SID in binary form; offset 0 reads it from the start of
                    // the byte array.
                    var exchangeEntitySid = new SecurityIdentifier((byte[])exchangeEntity.Properties["objectSid"].Value, 0);

                    return exchangeEntitySid;
                }
            }
        }

        /// <summary>
        /// Builds root, product object, then RENVILIAGlobal and RENVILIAProfiles beneath it; each step needs
        /// the parent's path, so the order is fixed.
        /// </summary>
        private void EnsureProductContainerExists(IEnumerable<SecurityIdentifier> sidsToGrantAccess)
        {
            var path = ActiveDirectoryHelper.ToLdapPath(_activeDirectoryPathResolver.ServicesPartition);
            var containerName = this._resourceProvider.GetString_Installer_RootActiveDirectoryContainerName();
            // Only the root container gets the permission callback; the product object and its two
            // subcontainers get a no-op. The nested usings keep the root and product entries open
            // while their children are created, because each child is found through its parent's
            // Path.
            using (var _ = CreateContainerOrGetExisting(path, containerName, existedContainer => SetPermissionsForEntry(existedContainer, sidsToGrantAccess)))
            using (var __ = CreateContainerOrGetExisting(_.Path, this._resourceProvider.GetString_Installer_RootActiveDirectoryObjectName(), Actions.DoNothing<IDirectoryEntry>))
            {
                // Each result is disposed at once, because creating or finding these leaf
                // containers is the only effect wanted.
                CreateContainerOrGetExisting(__.Path, "RENVILIAGlobal", Actions.DoNothing<IDirectoryEntry>).Dispose();
                CreateContainerOrGetExisting(__.Path, "RENVILIAProfiles", Actions.DoNothing<IDirectoryEntry>).Dispose();
            }
        }

        private void SetPermissionsForEntry(IDirectoryEntry entry, IEnumerable<SecurityIdentifier> sidsToGrantAccess)
        {           
            foreach (var sid in sidsToGrantAccess)
            {
                entry.SetPermissions(sid, AccessControlType.Allow);
            }
        }

        private IDirectoryEntry CreateContainerOrGetExisting(string parentPath, string name, Action<IDirectoryEntry> setupContainer)
        {
            var containerName = "CN=" + name;
            using (var parent = _directoryEntryFactory.CreateDirectoryEntry(parentPath))
            {
                // Children are matched case-insensitively as CN=<name>, and Single() below throws
                // if more than one child matches.
                var containers = parent.Children.Items.Where(entry => String.Equals(entry.Name, containerName, StringComparison.OrdinalIgnoreCase)).ToArray();

                if (containers.Any())
                {
                    var existedContainer = containers.Single();
                    // Setup and commit also run for an existing container, so the root's
                    // permissions are reapplied on every call.
                    setupContainer(existedContainer);
                    existedContainer.CommitChanges();
                    return existedContainer;
                }

                // The new child is committed through the parent first; only then is it set up and
                // committed itself, so setup always works on an object that already exists.
                var container = parent.Children.Add(containerName, "container");
                parent.CommitChanges();

                setupContainer(container);
                container.CommitChanges();

                return container;
            }
        }
    }
}

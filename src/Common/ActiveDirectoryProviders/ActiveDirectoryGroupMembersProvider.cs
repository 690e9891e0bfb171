/*
 * Collects the members of an Active Directory group, identified by its GUID, across every child
 * entry of the global catalog root "GC:". For each child entry, the group's distinguished name is
 * resolved by a GUID search. The child is then searched for objects whose memberOf equals that
 * name, and the converted GroupMember results are appended to one list. A
 * DirectoryServicesCOMException anywhere aborts the whole lookup: a warning is logged, the out
 * value is null and false is returned, so any members already gathered are dropped.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.DirectoryServices;
using System.Linq;
using ClusterAwareness.ActiveDirectory;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Logging;

namespace Common.ActiveDirectoryProviders
{
  public class ActiveDirectoryGroupMembersProvider : IGroupMembersProvider
  {
    private readonly IDirectoryEntryFactory _directoryEntryFactory;
    private readonly IComponentLogger _logger;

    public ActiveDirectoryGroupMembersProvider(IComponentLogger logger, IDirectoryEntryFactory directoryEntryFactory)
    {
      AdvancedGuard.CheckValuesNotNull(new { logger, directoryEntryFactory });
      _logger = logger;
      _directoryEntryFactory = directoryEntryFactory;
    }

    public bool TryGetGroupMembers(Guid groupGuid, out ReadOnlyCollection<GroupMember> proxyAddresses)
    {
      var addresses = new List<GroupMember>();
      try
      {
        using (var globalCatalog = _directoryEntryFactory.CreateDirectoryEntry("GC:"))
        using (var searchResults = globalCatalog.Children.Items.GetEnumerator())
        {
          while (searchResults.MoveNext())
          {
            var domainContext = searchResults.Current;
            // GetGroupDistinguishedName runs inside the loop, so each child entry triggers its own
            // GUID search before being queried.
            addresses.AddRange(GetProxyAddresses(domainContext, GetGroupDistinguishedName(groupGuid)));
          }
        }
      }
      catch (DirectoryServicesCOMException e)
      {
        _logger.WriteWarning(string.Format("Error processing AD with guid = {0}, error is {1}", groupGuid, e.ExtendedErrorMessage));
        proxyAddresses = null;
        return false;
      }

      proxyAddresses = addresses.AsReadOnly();
      return true;
    }

    private string GetGroupDistinguishedName(Guid groupGuid)
    {
      using (IDirectoryEntry entry = ActiveDirectoryProviderHelper.SearchByGuid(_directoryEntryFactory, groupGuid))
      {
        // Only the first value of distinguishedName is read; the entry from SearchByGuid is
        // disposed once the string has been taken.
        string result = (string)entry.Properties["distinguishedName"][0];
        return result;
      }
    }

    private IEnumerable<GroupMember> GetProxyAddresses(IDirectoryEntry globalCatalogEntry, string groupDistinguishedName)
    {
      IDirectoryEntry globalCatalog = globalCatalogEntry;
      // The name goes through EscapeLdapString before it is embedded in the memberOf filter.
      string directorySearchFilter = "(memberOf=" + ActiveDirectoryHelper.EscapeLdapString(groupDistinguishedName) + ")";
      // Only proxyaddresses, legacyexchangedn and cn are loaded. One directory item may yield
      // several GroupMember objects through SelectMany, and ToArray runs the search and conversion
      // at once.
      return globalCatalog.Find(directorySearchFilter,
        "proxyaddresses", "legacyexchangedn", "cn").Items.SelectMany(ActiveDirectoryProviderHelper.ConvertAdObjectToGroupMember).ToArray();
    }
  }
}

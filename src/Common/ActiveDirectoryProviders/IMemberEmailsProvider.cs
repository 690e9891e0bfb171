using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Common.ActiveDirectoryProviders
{
    /// <summary>
    /// Interface of object that provides member's email addresses.
    /// </summary>
    public interface IMemberEmailsProvider
    {
        /// <summary>
        /// Returns GroupMember objects by single GUID or array of multiple GUIDs obtained form KMailParty object.
        /// </summary>
        /// <param name="memberGuid">Member Global Unique Identifier obtained from KMailParty object.</param>
        /// <param name="proxyAddresses">Member proxy addresses.</param>
        /// <returns>True when member with the specified GUID is found. Otherwise, false.</returns>
        /// <exception cref="Common.ActiveDirectoryProviders.ActiveDirectoryAccessFailureException">When directory service exception has occurred.</exception>
        bool TryGetProxyAddressesByGuid( Guid memberGuid, out ReadOnlyCollection<GroupMember> proxyAddresses );
    }
}

using System;
using System.Collections.ObjectModel;

namespace Common.ActiveDirectoryProviders
{
    /// <summary>
    /// Interface of object that provides information about group's members.
    /// </summary>
    public interface IGroupMembersProvider
    {
        /// <summary>
        /// Retrieves group members with the specified GUID.
        /// </summary>
        /// <param name="groupGuid">The group globally unique identifier (GUID).</param>
        /// <param name="proxyAddresses">The array of group member proxy addresses.</param>
        /// <returns>True when group is found. Otherwise, false.</returns>
        /// <exception cref="Common.ActiveDirectoryProviders.ActiveDirectoryAccessFailureException">When directory service exception has occurred.</exception>
        /// <exception cref="Common.ActiveDirectoryProviders.FederatedDomainResolutionException">When impossible to resolve username in federated domain.</exception>
        bool TryGetGroupMembers( Guid groupGuid, out ReadOnlyCollection<GroupMember> proxyAddresses );
    }
}

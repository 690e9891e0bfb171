/*
 * Defines profile data. A profile has a name, a display name and a list of member servers, each
 * identified by a server identity string, and profiles are gathered in a list.
 * ProfileCentralizationState gives explicit values 0 to 2 for a profile, a member server and a
 * standalone server.
 */
using System.Collections.Generic;

namespace Configuration.SecurityForExchange.Profiles
{
    public interface IProfileCentralizationSubset
    {
        ProfileCentralizationEnvironment ProfileEnvironment { get; set; }
    }

    public interface IProfileSettings
    {
        string Name { get; set; }

        string DisplayName { get; set; }

        IList<IProfileMember> Members { get; set; }
    }

    public interface IProfileMember
    {
        string ServerIdentity { get; set; }
    }

    public interface IProfilesListSubset
    {
        IList<IProfileSettings> Profiles { get; set; }
    }

    public enum ProfileCentralizationState
    {
        Profile = 0,
        ServerMemberOfProfile = 1,
        StandaloneServer = 2,
    }
}

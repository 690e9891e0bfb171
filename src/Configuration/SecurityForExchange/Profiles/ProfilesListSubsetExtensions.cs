/*
 * Extension methods that find profiles by name or by member server and compare names ignoring
 * case. Several lookups go through SafeSingle, which returns an UnknownProfile with empty name,
 * empty display name and no members in place of null. Members resolves a profile's member
 * identities against the product installation list. An identity naming a DAG expands to every node
 * of that DAG. Any other identity is looked up as a single server, and unknown servers are
 * dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClusterAwareness.Interfaces;
using Configuration.SecurityForExchange.ExchangeServer;
using Enterprise.Common;
using Enterprise.Common.Collections;

namespace Configuration.SecurityForExchange.Profiles
{
    public static class ProfilesListSubsetExtensions
    {
        /// <summary>
        /// Delegates to the enumerable overload after checking for nulls; the sequence overload
        /// below does the lookup itself.
        /// </summary>
        public static string GetProfileDisplayName(this IProfilesListSubset @this, string profileName)
        {
            AdvancedGuard.CheckValuesNotNull(@this, profileName);

            return GetProfileDisplayName(@this.Profiles, profileName);
        }

        public static string GetProfileDisplayName(this IEnumerable<IProfileSettings> @this, string profileName)
        {
            AdvancedGuard.CheckValuesNotNull(@this, profileName);

            // When nothing matches, SafeSingle supplies UnknownProfile, so the display name comes
            // back as an empty string.
            var profileSettings = @this.SafeSingle(profile => profile.ProfileEquals(profileName));

            return profileSettings.DisplayName;
        }

        public static IProfileSettings GetProfileByName(this IProfilesListSubset @this, string profileName)
        {
            AdvancedGuard.CheckValuesNotNull(@this, profileName);

            return GetProfileByName(@this.Profiles, profileName);
        }

        public static IProfileSettings GetProfileByName(this IEnumerable<IProfileSettings> @this, string profileName)
        {
            AdvancedGuard.CheckValuesNotNull(@this, profileName);

            return @this.SafeSingle(item => item.ProfileEquals(profileName));
        }

        /// <summary>
        /// SingleOrDefault throws when two profiles share a name ignoring case. The callback runs
        /// only when exactly one profile matches.
        /// </summary>
        public static void TryGetProfileByName(this IEnumerable<IProfileSettings> @this, string profileName, Action<IProfileSettings> onProfileFound)
        {
            AdvancedGuard.CheckValuesNotNull(@this, profileName, onProfileFound);

            var result = @this.SingleOrDefault(item => item.ProfileEquals(profileName));
            if (result != null)
            {
                onProfileFound(result);
            }
        }

        public static bool ProfileEquals(this IProfileSettings profileSettings, string profileName)
        {
            // Throws NullReferenceException if a profile's Name is null.
            return profileSettings.Name.Equals(profileName, StringComparison.OrdinalIgnoreCase);
        }

        public static bool ProfileMemberEquals(this IProfileMember profileMember, string serverIdentity)
        {
            return profileMember.ServerIdentity.Equals(serverIdentity, StringComparison.OrdinalIgnoreCase);
        }

        public static bool ContainsServer(this IProfileSettings profile, string profileMemberIdentity)
        {
            return profile.Members.Any(profileMember => profileMember.ProfileMemberEquals(profileMemberIdentity));
        }

        /// <summary>
        /// Deferred iterator, so lookups happen as the caller enumerates. For example, a member
        /// "DAG01" with nodes A and B yields A and B, while a member "SRV1" yields its installation
        /// only if it exists in the list.
        /// </summary>
        public static IEnumerable<IServerProductInstallation> Members(this IProfileSettings profileSettings, IServerProductInstallationList productInstallationList)
        {
            foreach (var member in profileSettings.Members)
            {
                var dagClusterMembers = productInstallationList.GetDagClusterMembers(member.ServerIdentity).ToArray();
                if (dagClusterMembers.Any())
                {
                    foreach (var dagClusterMember in dagClusterMembers)
                    {
                        yield return dagClusterMember;
                    }
                }
                else
                {
                    var serverInstallation = productInstallationList.GetServerByIdentifier(member.ServerIdentity);
                    if (!serverInstallation.IsUnknown())
                    {
                        yield return serverInstallation;
                    }
                }
            }
        }
        
        public static bool ContainsServer(this IProfileSettings profile, IServerProductInstallation serverInstallation)
        {
            // DAG nodes may be listed in profiles under their cluster name, the same way Members
            // expands them. Any installation may also be listed by server identifier.
            var memberIdentity = serverInstallation.ClusterType == ClusterType.Dag ? serverInstallation.ClusterName
                                                                                   : serverInstallation.ServerIdentifier;
            return profile.ContainsServer(memberIdentity) || profile.ContainsServer(serverInstallation.ServerIdentifier);
        }

        /// <summary>
        /// Finds the profile listing this identity directly, with no DAG expansion. SafeSingle
        /// supplies UnknownProfile when none matches.
        /// </summary>
        public static IProfileSettings GetServerProfile(this IEnumerable<IProfileSettings> @this, string profileMemberIdentity)
        {
            return @this.SafeSingle(profile => profile.ContainsServer(profileMemberIdentity));
        }

        public static IProfileSettings GetServerProfile(this IProfilesListSubset @this, IServerProductInstallation serverInstallation)
        {
            // Relies on the installation-aware ContainsServer overload, so a DAG node also matches
            // a profile that lists its cluster name.
            return @this.Profiles.SafeSingle(profile => profile.ContainsServer(serverInstallation));
        }

        public static string GetServerProfileDisplayName(this IProfilesListSubset @this, string serverIdentity)
        {
            // Returns an empty string when no profile contains the server. Like
            // TryGetProfileByName, it throws when more than one does.
            var profile = @this.Profiles.SingleOrDefault(item => item.ContainsServer(serverIdentity));
            return profile != null ?
                   profile.DisplayName :
                   string.Empty;
        }

        /// <summary>
        /// Gives every lookup built on it the same non-null fallback, an UnknownProfile.
        /// </summary>
        private static IProfileSettings SafeSingle(this IEnumerable<IProfileSettings> @this, Func<IProfileSettings, bool> predicate)
        {
            return @this.SelectDefaultableSingleElement(predicate, result => result, () => new UnknownProfile());
        }

        /// <summary>
        /// Read-only placeholder: every getter returns empty values and every setter throws
        /// ContractViolationException.
        /// </summary>
        private class UnknownProfile : IProfileSettings
        {
            public string Name
            {
                get { return string.Empty; }
                set { throw new ContractViolationException(); }
            }

            public string DisplayName
            {
                get { return string.Empty; }
                set { throw new ContractViolationException(); }
            }

            public IList<IProfileMember> Members
            {
                // Each get returns a new empty array, so ContainsServer on an unknown profile is
                // always false.
                get { return new IProfileMember[0]; }
                set { throw new ContractViolationException(); }
            }
        }
    }
}

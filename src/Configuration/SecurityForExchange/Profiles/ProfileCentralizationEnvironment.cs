/*
 * A value describing a server's profile centralization state, together with its owning profile
 * when it is a profile member. Instances come from two static properties and one factory method.
 */
using Enterprise.Common;

namespace Configuration.SecurityForExchange.Profiles
{
   
    public struct ProfileCentralizationEnvironment
    {
        public ProfileCentralizationState State { get; set; }
        public string OwningProfile { get; set; }

        /// <summary>
        /// Each access returns a new value whose OwningProfile is null.
        /// </summary>
        public static ProfileCentralizationEnvironment Profile
        {
            get
            {
                return new ProfileCentralizationEnvironment
                           {
                               State = ProfileCentralizationState.Profile
                           };
            }
        }
        /// <summary>
        /// Like Profile, this leaves OwningProfile null.
        /// </summary>
        public static ProfileCentralizationEnvironment StandaloneServer
        {
            get
            {
                return new ProfileCentralizationEnvironment
                            {
                                State = ProfileCentralizationState.StandaloneServer
                            };
            }
        }

        /// <summary>
        /// The only factory that sets OwningProfile. Guard.CheckNotEmpty rejects the empty name
        /// before the value is built.
        /// </summary>
        public static ProfileCentralizationEnvironment CreateMemberOfProfile(string profileName)
        {
            Guard.CheckNotEmpty(profileName, "profileName");

            return new ProfileCentralizationEnvironment
                       {
                           State = ProfileCentralizationState.ServerMemberOfProfile,
                           OwningProfile = profileName
                       };
        }
    }
}

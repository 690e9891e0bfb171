/*
 * Storage for settings kept per server profile. It differs from its base only in the sub-path,
 * where the profile name given at construction comes before the RENVILIAProfiles container name.
 */
using Enterprise.Common;
using Enterprise.Configuration.Storage;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public class ProfileConfigurationStorage : ActiveDirectoryConfigurationStorageBase
    {
        public const string ContainerPath = "RENVILIAProfiles";

        private readonly string _profileName;

        public ProfileConfigurationStorage(CommonActiveDirectoryStorageParameters commonActiveDirectoryStorageParameters, ActiveDirectoryConfigurationStorageParameters activeDirectoryConfigurationStorageParameters, string profileName)
            : base(commonActiveDirectoryStorageParameters, activeDirectoryConfigurationStorageParameters)
        {
            // The name is fixed for the life of this object, so a storage built before a profile
            // switch keeps addressing the old profile's path.
            _profileName = profileName;
        }


        /// <summary>
        /// Elements are the profile name then RENVILIAProfiles, giving a path keyed per profile.
        /// </summary>
        protected override string[] GetSubsetContainerSubPathElements()
        {
            return new[] { _profileName, ContainerPath };
        }
    }
}

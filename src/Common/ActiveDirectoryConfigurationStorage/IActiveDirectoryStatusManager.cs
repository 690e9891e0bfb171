using BrandResources.Invariant;
using Common.Logging;
using Enterprise.Common.Logging;

namespace Common.ActiveDirectoryConfigurationStorage
{
    /// <summary>
    /// Contract of object that is capable of notifying
    /// complex components of Daldario Security about 
    /// Active Directory became available.
    /// </summary>
    public interface IActiveDirectoryStatusManager
    {
        /// <summary>
        /// Notifies about Active Directory became available.
        /// </summary>
        void OnActiveDirectoryBecameAvailable();
    }
}

using BrandResources.Invariant;

namespace Common.ActiveDirectoryConfigurationStorage
{
    /// <summary>
    /// Creates the product container in the directory and grants the rights needed to create it.
    /// </summary>
    public interface IRenviliaActiveDirectotyProductContainerManager
    {
        /// <summary>
        /// Creates Active Directory product container. Method is called on behalf
        /// of the specified user.
        /// </summary>
        /// <param name="userName">User name.</param>
        /// <param name="domain">Domain in which user is specified.</param>
        /// <remarks>
        /// Method will assure that specified user has the
        /// permissions to create product container object even
        /// in case when BUILTIN/AdministratorsGroup has no such permissions.
        /// AD must be extended with Exchange schema modification.
        /// </remarks>
        void CreateProductContainerOnBehalfOfUser( string userName, string domain );

        /// <summary>
        /// Creates Active Directory product container. Method is called on behalf
        /// of the account, under which Exchange Application pools are running.
        /// </summary>
        /// <remarks>
        /// Method will assure that application pool has the permissions
        /// to create product container object even
        /// in case when AdministratorsGroup has no such permissions.
        /// AD must be extended with Exchange schema modification.
        /// </remarks>
        void CreateProductContainerOnBehalfOfExchangeServersGroup();
    }
}

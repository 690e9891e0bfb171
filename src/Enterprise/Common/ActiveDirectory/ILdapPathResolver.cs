namespace Enterprise.Common.ActiveDirectory
{
    /// <summary>
    /// Provides the behavior of the LDAP path resolving
    /// </summary>
    public interface ILdapPathResolver
    {
        /// <summary>
        /// Resolves the ldap path
        /// </summary>
        /// <param name="path">The Source Path</param>
        /// <returns>the LDAP path</returns>
        string ResolvePath(string path);
    }
}

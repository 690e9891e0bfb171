/*
 * Exception for an Active Directory operation that lacked permissions. It keeps the LDAP path
 * involved next to the wrapped cause, under a fixed message.
 */
using System;
using System.Runtime.Serialization;

namespace Enterprise.Common.ActiveDirectory
{
    [Serializable]
    public class ActiveDirectoryPermissionsException : Exception
    {
        #region constructors
        public ActiveDirectoryPermissionsException(string ldapPath, Exception innerException)
            : base("AD not enough permissions", innerException)
        {
            LdapPath = ldapPath;
        }

        /// <summary>
        /// Restores only the base exception state from serialized data.
        /// </summary>
        public ActiveDirectoryPermissionsException( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
        }
        #endregion constructors

        #region public api

        public string LdapPath { get; set; }

        #endregion public api
    }
}

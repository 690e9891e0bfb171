/*
 * Static helpers for directory queries: they escape text for use inside an LDAP search filter,
 * read an optional string attribute, run a search rooted at the services partition, and turn a
 * distinguished name into an LDAP path. FindInServicePartition builds its search root by passing
 * the resolver's ServicesPartition through ToLdapPath.
 */
using System.Text;
using ClusterAwareness.ActiveDirectoryServices;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using ClusterAwareness.Interfaces;

namespace ClusterAwareness.ActiveDirectory
{
    public static class ActiveDirectoryHelper
    {
        /// <summary>
        /// Walks the input one character at a time and replaces NUL, parentheses, asterisk,
        /// backslash and slash with a backslash plus two lowercase hex digits; every other
        /// character passes through unchanged. Example: "a*(b)" becomes "a\2a\28b\29". An empty
        /// input yields an empty string.
        /// </summary>
        public static string EscapeLdapString(string ldapString)
        {
            AdvancedGuard.CheckValuesNotNull(new { ldapString });

            StringBuilder escapedString = new StringBuilder();
            foreach (char c in ldapString)
            {
                switch (c)
                {
                    case '\0':
                        escapedString.Append(@"\00");
                        break;

                    case '(':
                        escapedString.Append(@"\28");
                        break;

                    case ')':
                        escapedString.Append(@"\29");
                        break;

                    case '*':
                        escapedString.Append(@"\2a");
                        break;

                    case '\\':
                        escapedString.Append(@"\5c");
                        break;

                    case '/':
                        escapedString.Append(@"\2f");
                        break;

                    default:
                        escapedString.Append(c);
                        break;
                }
            }

            return escapedString.ToString();
        }

        /// <summary>
        /// Returns null both when the key is absent and when the stored value is not a string, so
        /// callers cannot tell those two cases apart.
        /// </summary>
        public static string GetStringAttributeSafely(this IActiveDirectoryAttributesCollection attributes, string attributeName)
        {
            AdvancedGuard.CheckValuesNotNull(new { attributes, attributeName });

            return attributes.ContainsKey(attributeName) ? attributes[attributeName] as string : null;
        }

        /// <summary>
        /// Opens an entry at the services partition and runs the query with the requested
        /// attributes; the entry is disposed before the method returns. When the resolver found no
        /// configuration partition, ServicesPartition is empty and the path is just the LDAP
        /// prefix.
        /// </summary>
        public static QueryResult FindInServicePartition(this IDirectoryEntryFactory directoryEntryFactory, string query, string[] attributesToLoad, IActiveDirectoryPathResolver activeDirectoryPathResolver)
        {
            AdvancedGuard.CheckValuesNotNull(new { directoryEntryFactory, query, attributesToLoad });

            using (var servicesPartition = directoryEntryFactory.CreateDirectoryEntry(activeDirectoryPathResolver.ServicesPartition.ToLdapPath()))
                return servicesPartition.Find(query, attributesToLoad);
        }

        public static string ToLdapPath(this string objectPath)
        {
            AdvancedGuard.CheckValuesNotNull(new { objectPath });

            return "LDAP://" + objectPath;
        }
    }
}

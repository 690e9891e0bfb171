/*
 * Identity resolver that returns every path exactly as given. DirectoryEntryFactory uses it when
 * no resolver is supplied.
 */
namespace Enterprise.Common.ActiveDirectory {
	public class LdapPathResolverWithNoModifications : ILdapPathResolver {
		#region Implementation of ILdapPathResolver
		public string ResolvePath(string path) {
			return path;
		}
		#endregion
	}
}

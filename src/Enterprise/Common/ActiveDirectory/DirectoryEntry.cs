/*
 * Wraps a System.DirectoryServices entry behind IDirectoryEntry and exposes its path, name,
 * properties and children through wrapper objects built once in the constructor. Find runs a paged
 * DirectorySearcher rooted at the wrapped entry and turns each hit into a dictionary keyed by the
 * requested attribute names. Find and CommitChanges run through a helper that logs any exception
 * with the entry path and then rethrows it. SetPermissions stages a full-rights allow or deny rule
 * for one SID, and Dispose releases the wrapped entry that the property and child wrappers read
 * from.
 */
using System.Linq;
using Enterprise.Common.Collections;
using Enterprise.Common.Logging;

namespace Enterprise.Common.ActiveDirectory {
	/// <summary>
	/// Represents a node in the LDAP object tree.
	/// </summary>
	public class DirectoryEntry : IDirectoryEntry {
		readonly System.DirectoryServices.DirectoryEntry _wrappedEntry;
		readonly Enterprise.Common.Logging.IComponentLogger _componentLogger;

		public DirectoryEntry(string path, Enterprise.Common.Logging.IComponentLogger componentLogger)
			: this(new System.DirectoryServices.DirectoryEntry(path), componentLogger) {
		}

		/// <summary>
		/// Both arguments are null-checked first. The logger field is assigned before
		/// ChildrenCollection is built because that wrapper receives it.
		/// </summary>
		internal DirectoryEntry(System.DirectoryServices.DirectoryEntry directoryEntry, Enterprise.Common.Logging.IComponentLogger componentLogger) {
      AdvancedGuard.CheckValuesNotNull(new { directoryEntry, componentLogger });

      _componentLogger = componentLogger;
      _wrappedEntry = directoryEntry;

			Properties = new PropertyCollection(_wrappedEntry.Properties);
			Children = new ChildrenCollection(_wrappedEntry.Children, _componentLogger);

			_componentLogger.WriteVerbose("Opening AD object: " + directoryEntry.Path);
		}

		public void Dispose() {
			_wrappedEntry.Dispose();
		}

		public string Path { get { return _wrappedEntry.Path; } }

		public string Name { get { return _wrappedEntry.Name; } }

		public IChildrenCollection Children { get; private set; }

		public IPropertyCollection Properties { get; private set; }

		/// <summary>
		/// Each result dictionary has one key per entry of attributesToLoad, in the caller's
		/// spelling. Its value is read from the search result under the lower-cased name, so
		/// "sAMAccountName" is read as "samaccountname". A repeated attribute name makes
		/// ToDictionary throw an ArgumentException, which the helper logs and rethrows.
		/// </summary>
		public QueryResult Find(string query, params string[] attributesToLoad) {
            return ExecuteWithExceptionLogging(() => {
				_componentLogger.WriteVerbose("Executing AD query. Base Path: " + Path + "; Query: " + query);

				using(var directorySearcher = new System.DirectoryServices.DirectorySearcher(_wrappedEntry, query, attributesToLoad)) {
					SetClientPageLimitToAvoidServerQueryLimitation(directorySearcher);
					using(var foundObjects = directorySearcher.FindAll()) {
						// ToArray builds every dictionary while the result collection is still
						// open. The using block disposes that collection, so lazy enumeration
						// after it would fail.
						var resultObjects = foundObjects
							.OfType<System.DirectoryServices.SearchResult>()
							.Select(resultObject => attributesToLoad.ToDictionary(attribute => attribute, attribute => resultObject.Properties[attribute.ToLower()].Cast<object>().ToArray()))
							.ToArray();
						LogFoundActiveDirectoryObjects(resultObjects);
                        return new QueryResult(resultObjects);
                    }
				}
			});
		}

		/// <summary>
		/// InitPermissionsToEmpty runs first so ObjectSecurity is never null when ResetAccessRule
		/// is called. ResetAccessRule replaces the rules already held for this SID with this one.
		/// The change is only written to the directory by CommitChanges.
		/// </summary>
		public void SetPermissions(System.Security.Principal.SecurityIdentifier sid, System.Security.AccessControl.AccessControlType accessType) {
			var accessRule = new System.DirectoryServices.ActiveDirectoryAccessRule(
				sid, System.DirectoryServices.ActiveDirectoryRights.GenericAll, accessType, System.DirectoryServices.ActiveDirectorySecurityInheritance.All);
			InitPermissionsToEmpty(); // use it to add rules to an already empty collection

			_wrappedEntry.ObjectSecurity.ResetAccessRule(accessRule);
		}

		/// <summary>
		/// An UnauthorizedAccessException is first logged by the helper and then turned into
		/// ActiveDirectoryPermissionsException carrying the path. Any other exception propagates
		/// unchanged after logging.
		/// </summary>
		public void CommitChanges() {
			try {
				ExecuteWithExceptionLogging(() => _wrappedEntry.CommitChanges());
			} catch(System.UnauthorizedAccessException exception) {
				throw new ActiveDirectoryPermissionsException(_wrappedEntry.Path, exception);
			}
		}

		/// <summary>
		/// A new empty descriptor is assigned only when none is present, and an existing one is
		/// kept as is.
		/// </summary>
		public void InitPermissionsToEmpty() {
			if(_wrappedEntry.ObjectSecurity == null) {
				_wrappedEntry.ObjectSecurity = new System.DirectoryServices.ActiveDirectorySecurity();
			}
		}

		/// <summary>
		/// Any non-zero PageSize makes the searcher fetch results page by page. FindAll then keeps
		/// requesting pages past the server's per-query result cap.
		/// </summary>
		static void SetClientPageLimitToAvoidServerQueryLimitation(System.DirectoryServices.DirectorySearcher directorySearcher) {
			// http://support.microsoft.com/kb/315071
			// http://stackoverflow.com/questions/551089/best-practices-for-dealing-with-ad-queries-with-large-result-sets
			directorySearcher.PageSize = 1000;
		}

		/// <summary>
		/// Adapts the action to the generic overload with a dummy result, so both share one logging
		/// path.
		/// </summary>
		void ExecuteWithExceptionLogging(System.Action action) {
			ExecuteWithExceptionLogging(() => { action(); return true; });
		}

		/// <summary>
		/// The bare throw rethrows the original exception with its stack trace after it has been
		/// logged.
		/// </summary>
		T ExecuteWithExceptionLogging<T>(System.Func<T> func) {
			try {
				return func();
			} catch(System.Exception exception) {
				_componentLogger.WriteException("Error accessing the object. Path = " + Path, exception);
				throw;
			}
		}

		/// <summary>
		/// Produces one verbose message: the count, then each object as "(" plus "{attr-&gt;v1,
		/// v2}" pairs plus ")", with objects separated by a comma and a newline. For example, two
		/// objects with cn values a and b give "2 objects were found in AD. Objects:", then
		/// "({cn-&gt;a}),", then "({cn-&gt;b})".
		/// </summary>
		void LogFoundActiveDirectoryObjects(System.Collections.Generic.ICollection<System.Collections.Generic.IDictionary<string, object[]>> foundObjects) {
			var text = string.Format("{0} objects were found in AD. Objects: {1}{2}", foundObjects.Count, System.Environment.NewLine,
			                         foundObjects
			                         	.Select(resultObject => "(" + resultObject.Select(attribute => "{" + attribute.Key + "->" + attribute.Value.JoinToString(", ") + "}").JoinToString(", ") + ")")
			                         	.JoinToString("," + System.Environment.NewLine));
			_componentLogger.WriteVerbose(text);
		}
	}
}

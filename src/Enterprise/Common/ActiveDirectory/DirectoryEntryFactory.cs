/*
 * Creates directory entries and checks whether they exist, passing each path through a resolver
 * first. By default the resolver returns the path unchanged. Exists and CreateDirectoryEntry
 * resolve a given path the same way.
 */
using System;
using Enterprise.Common.Logging;

namespace Enterprise.Common.ActiveDirectory {
	public class DirectoryEntryFactory : IDirectoryEntryFactory {
		readonly IComponentLogger _componentLogger;
		readonly ILdapPathResolver _pathResolver;

		public DirectoryEntryFactory(IComponentLogger componentLogger)
			: this(componentLogger, new LdapPathResolverWithNoModifications()) {
		}

		public DirectoryEntryFactory(IComponentLogger componentLogger, ILdapPathResolver pathResolver) {
		  AdvancedGuard.CheckValuesNotNull(new { componentLogger, pathResolver });
		  _componentLogger = componentLogger;
			_pathResolver = pathResolver;
		}

		public IDirectoryEntry CreateDirectoryEntry(string path) {
			return new DirectoryEntry(_pathResolver.ResolvePath(path), _componentLogger);
		}

		/// <summary>
		/// A failure during the check is logged with the caller's unresolved path and rethrown.
		/// </summary>
		public bool Exists(string path) {
			try {
				return System.DirectoryServices.DirectoryEntry.Exists(_pathResolver.ResolvePath(path));
			} catch(Exception exception) {
				_componentLogger.WriteException("Error accessing AD object. Path = " + path, exception);
				throw;
			}
		}
	}
}

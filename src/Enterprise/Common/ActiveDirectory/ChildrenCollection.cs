/*
 * Exposes the native child entries of a directory node as IDirectoryEntry wrappers. Each wrapper
 * is built with the logger given to this collection. Lookups for removal match on Path against the
 * native entries.
 */
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using Enterprise.Common.Logging;

namespace Enterprise.Common.ActiveDirectory
{
    public class ChildrenCollection : IChildrenCollection
    {
        #region constructors

        public ChildrenCollection(DirectoryEntries directoryEntries, IComponentLogger componentLogger)
        {
            AdvancedGuard.CheckValuesNotNull(new { directoryEntries, componentLogger });

            _directoryEntries = directoryEntries;
            _componentLogger = componentLogger;
        }

        #endregion constructors

        #region IChildrenCollection implementation

        public IDirectoryEntry Add(string name, string schemaClassName)
        {
            // The new child is wrapped and its permissions are set to empty before the caller sees
            // it.
            IDirectoryEntry result = CreateDirectoryEntry( _directoryEntries.Add( name, schemaClassName ) );
            result.InitPermissionsToEmpty();

            return result;
        }

        public void Remove( IDirectoryEntry entry )
        {
            var matchedDirectly = from System.DirectoryServices.DirectoryEntry directoryEntry in _directoryEntries
                                  where directoryEntry.Path == entry.Path
                                  select directoryEntry;

            // Single throws if no child, or more than one child, has the same Path as the entry.
            System.DirectoryServices.DirectoryEntry toRemove = matchedDirectly.Single();

            _directoryEntries.Remove( toRemove );
        }

        /// <summary>
        /// Depth-first: each child is removed through the entry's own Children collection, and the
        /// entry is removed only after that.
        /// </summary>
        public void RemoveRecursive( IDirectoryEntry entry )
        {
            var children = entry.Children;
            foreach (IDirectoryEntry child in children.Items)
                children.RemoveRecursive(child);

            Remove(entry);
        }

        public IEnumerable< IDirectoryEntry > Items
        {
            get
            {
                // Lazy query, so each enumeration reads the native entries again and creates new
                // wrappers.
                return from System.DirectoryServices.DirectoryEntry directoryEntry in _directoryEntries
                    select CreateDirectoryEntry(directoryEntry);
            }
        }

        #endregion IChildrenCollection implementation

        #region internal implementation

        private IDirectoryEntry CreateDirectoryEntry(System.DirectoryServices.DirectoryEntry entry)
        {
            return new DirectoryEntry( entry, _componentLogger );
        }

        #endregion internal implementation

        #region private data

        private readonly DirectoryEntries _directoryEntries;
        private readonly IComponentLogger _componentLogger;

        #endregion private data
    }
}

/*
 * Manages a directory entry's children: it adds a named entry of a schema class, removes entries
 * directly or recursively, and lists them.
 */
using System.Collections.Generic;

namespace Enterprise.Common.ActiveDirectory
{
    public interface IChildrenCollection
    {
        IDirectoryEntry Add(string name, string schemaClassName);

        void Remove(IDirectoryEntry entry);

        void RemoveRecursive(IDirectoryEntry entry);

        IEnumerable<IDirectoryEntry> Items { get; }
    }
}

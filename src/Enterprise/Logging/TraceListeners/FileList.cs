/*
 * Keeps a thread-synchronized list of descriptors for log files in one directory that match a
 * pattern. The constructor seeds the list from files already on disk. If a descriptor cannot be
 * built, ExceptionHandling.CriticalExceptionSafeHandle replaces it with the invalid placeholder,
 * and the placeholder is then filtered out. GetCurrentList hands out a copy of the valid entries.
 * Add raises ItemAdded after inserting. Remove matches by Equals, which FileDescriptor leaves as
 * reference equality, so callers pass an instance obtained from this list.
 */
namespace Enterprise.Logging.TraceListeners
{
    using System;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using Enterprise.Common;
    using Enterprise.Common.Collections;
    using Enterprise.Common.Threading;
    using Enterprise.Common.Threading.SynchronizedCollections;

    [Concurrent]
    sealed class FileList : IFileList
    {
        public FileList(string matchPattern, string path)
        {
            AdvancedGuard.CheckValuesNotNull(new { matchPattern, path });

            _collection.AddRange(
                Directory.GetFiles(path, matchPattern)
                    .Select(
                        filename =>
                        ExceptionHandling.CriticalExceptionSafeHandle(() => new FileDescriptor(filename),
                                                                      _ => FileDescriptor.InvalidFileDescriptor))
                    .Where(fileDescriptor => fileDescriptor.IsValid));
        }

        public ReadOnlyCollection<FileDescriptor> GetCurrentList()
        {
            // The copy lets callers iterate and call Remove while other threads change the list.
            // Invalid entries can arrive through Add and are hidden here.
            return _collection.Where(fileDescriptor => fileDescriptor.IsValid).ToArray().ToReadOnlyCollection();
        }

        public void Remove(FileDescriptor fileDescriptor)
        {
            _collection.Remove(fileDescriptor);
        }

        public void Add(FileDescriptor fileDescriptor)
        {
            _collection.Add(fileDescriptor);
            // Handlers run synchronously on the caller's thread after the insert. FileCleanuper
            // may therefore delete files, including the one just added, before Add returns.
            ItemAdded(fileDescriptor);
        }

        /// <summary>
        /// Starts with a do-nothing handler, so raising the event needs no null check.
        /// </summary>
        public event Action<FileDescriptor> ItemAdded = Actions.DoNothing;

        readonly SynchronizedCollection<FileDescriptor> _collection = new SynchronizedCollection<FileDescriptor>();
    }
}

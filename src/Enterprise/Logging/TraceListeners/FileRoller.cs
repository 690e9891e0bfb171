/*
 * Internal helpers for rolling trace files: a zip extension constant, a cap of ten open attempts,
 * and a file list contract. That contract offers a read-only current list, Add and Remove calls,
 * and an ItemAdded event that carries a FileDescriptor.
 */
using System;
using System.Collections.ObjectModel;

namespace Enterprise.Logging.TraceListeners
{
    internal static class Constants
    {
        public const string ZipExtension = ".zip";

        public const int MaxOpenAttempsCount = 10;
    }

    internal interface IFileList
    {
        ReadOnlyCollection<FileDescriptor> GetCurrentList();
        void Remove(FileDescriptor fileDescriptor);
        void Add(FileDescriptor fileDescriptor);
        event Action<FileDescriptor> ItemAdded;
    }
}

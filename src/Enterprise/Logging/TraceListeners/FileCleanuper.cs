/*
 * Enforces count and total-size limits on a list of log files by deleting the oldest ones. The
 * constructor subscribes to the list's ItemAdded event and also runs one check at once, so the
 * limits are applied at startup and again whenever a file is added. Each check re-reads the list,
 * deletes the file with the earliest creation time from disk and from the list, and repeats until
 * neither limit is exceeded. An IO or access error ends the current check quietly; the next check
 * tries again.
 */
using System;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Threading;

namespace Enterprise.Logging.TraceListeners
{
    [Concurrent]
    sealed class FileCleanuper
    {
        readonly IFileList _list;
        readonly int _fileCountLimit;
        readonly int _fileSizeLimitInMb;

        public FileCleanuper(IFileList list, int fileCountLimit, int fileSizeLimitInMb)
        {
            Guard.CheckNotNull(list, "list");
            _list = list;
            _fileCountLimit = fileCountLimit;
            _fileSizeLimitInMb = fileSizeLimitInMb;
            // The handler is added before the first check, so a file added while that check runs
            // still triggers its own check.
            _list.ItemAdded += _ => PerformCheck();
            PerformCheck();
        }

        void PerformCheck()
        {
            try
            {
                // The list is re-read on every pass because DeleteOne removes the deleted entry,
                // and the limits must be checked against the shrunken set.
                while (true)
                {
                    var currentFileSet = GetCurrentFileSet();
                    if (!ShouldDeleteFile(currentFileSet)) break;
                    var toDelete = currentFileSet.OrderBy(descriptor => descriptor.CreationTime).FirstOrDefault();
                    // Only reached with an empty set, which never exceeds either limit; this check
                    // just keeps the loop from spinning.
                    if (toDelete == null) break;
                    DeleteOne(toDelete);
                }
            }
            catch (System.IO.IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        System.Collections.ObjectModel.ReadOnlyCollection<FileDescriptor> GetCurrentFileSet()
        {
            return _list.GetCurrentList();
        }

        void DeleteOne(FileDescriptor toDelete)
        {
            // If the delete throws, the entry stays in the list and the exception ends the loop,
            // so the same file is tried first on the next check.
            System.IO.File.Delete(toDelete.FileFullName);

            _list.Remove(toDelete);
        }

        bool ShouldDeleteFile(System.Collections.Generic.ICollection<FileDescriptor> list)
        {
            AdvancedGuard.CheckValuesNotNull(new { list });
            // A limit of zero or less turns that check off. For example, with a limit of 5 and 6
            // files the oldest is deleted, the re-check sees 5, and the loop stops.
            if ((_fileCountLimit > 0) && list.Count > _fileCountLimit)
            {
                return true;
            }
            if (_fileSizeLimitInMb <= 0) return false;
            var currentSizeInBytes = list.Sum(descriptor => descriptor.Size);
            // The limit must be strictly exceeded: a total equal to the limit keeps every file.
            return BytesCalculator.ConvertMegabytesToBytes(_fileSizeLimitInMb) < currentSizeInBytes;
        }
    }
}

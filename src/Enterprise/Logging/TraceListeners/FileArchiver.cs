/*
 * Compresses watched files into .zip archives through a job executer and keeps the watch list
 * pointing at the results. Jobs are queued whenever a file is added to the list and whenever
 * Update rescans the whole list. Files already ending in .zip, compared case-insensitively, are
 * skipped. Each job compresses into a temporary file and copies it beside the source. It then
 * stamps the archive one second after the source's creation time, deletes the source and swaps the
 * descriptors in the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Helpers;
using Enterprise.Common.Threading;
using Enterprise.Common.Utilities;

namespace Enterprise.Logging.TraceListeners
{
    [Concurrent]
    internal sealed class FileArchiver
    {
        /// <summary>
        /// The cast makes this product long arithmetic, since 4 * 1024 * 1024 * 1024 would overflow
        /// an int.
        /// </summary>
        private const long MaxFileSize = (long)4 * 1024 * 1024 * 1024; // 4 GB  {compression algorithm limitation}

        private readonly IFileList _watchList;
        private readonly IJobExecuter _executer;

        public FileArchiver(IFileList watchList, IJobExecuter executer)
        {
            watchList.CheckNotNull("watchList");
            executer.CheckNotNull("executer");

            _executer = executer;

            _watchList = watchList;
            _watchList.ItemAdded += descriptor => TryArchive(new[] { descriptor });
        }

        public void Update()
        {
            TryArchive(_watchList.GetCurrentList());
        }

        private void TryArchive(IEnumerable<FileDescriptor> filenames)
        {
            var materialized = filenames.ToArray();
            foreach (var archive in materialized.Where(descriptor => string.Compare(Path.GetExtension(descriptor.FileFullName), ".zip", StringComparison.OrdinalIgnoreCase) != 0))
            {
                // Each job captures its own descriptor, and the archiving runs only when the
                // executer runs the job.
                _executer.Add(() => ArchiveCallback(archive));
            }
        }

        private void ArchiveCallback(FileDescriptor fileDescriptor)
        {
            if (fileDescriptor.Size >= MaxFileSize)
            {
                throw new InvalidDataException("Can not compress more than 4GB of data");
            }

            var outputFilename = fileDescriptor.FileFullName + ".zip";

            Archive(fileDescriptor.FileFullName, outputFilename);

            try
            {
                File.SetCreationTime(outputFilename, fileDescriptor.CreationTime.AddSeconds(1)); // +1s to the creation time of target archive file to ensure it is not deleted by cleaner condition
                File.Delete(fileDescriptor.FileFullName);
            }
            catch (Exception)
            {
                // If stamping or deleting fails, the new archive is still listed before the
                // exception propagates, and the source descriptor stays in the list as well.
                _watchList.Add(new FileDescriptor(outputFilename));
                throw;
            }

            var descriptor = new FileDescriptor(outputFilename);

            _watchList.Remove(fileDescriptor);
            _watchList.Add(descriptor);
        }

        private static void Archive(string fileName, string outputFilename)
        {
            using (var output = new TempFileHolder())
            {
                ZipArchiveHelper.Compress(fileName, output.Filename, DeflateOption.Normal);

                // File.Copy without an overwrite flag throws on an existing target, so an archive
                // left by an earlier attempt is deleted first.
                File.Delete(outputFilename);
                File.Copy(output.Filename, outputFilename);
            }
        }
    }
}

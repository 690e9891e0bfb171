/*
 * Exposes one existing file as an info aspect. The name is the file name without extension,
 * optionally prefixed or replaced by an empty string. The data type is the extension without its
 * dot. Size and modification time are read from disk on every access, and the content is opened as
 * a new read-only stream each time ToStream is called.
 */
using System;
using System.IO;
using Enterprise.Common;
using Enterprise.InfoCollector;
using InfoCollector.Properties;

namespace InfoCollector.InfoCollectors
{
    public class FileGrabber : IInfoAspect
    {
        private readonly string _namePrefix = string.Empty;
        readonly string _filePath;
        readonly string _extension;
        readonly string _title;
        private readonly bool _hideName;

        public FileGrabber(string filePath) : this(filePath, false)
        { }

        /// <summary>
        /// The chained constructor validates the path and file existence before the prefix is
        /// checked.
        /// </summary>
        public FileGrabber(string filePath, string namePrefix) 
            : this(filePath, false)
        {
            Guard.CheckNotEmpty(namePrefix, "namePrefix");
            _namePrefix = namePrefix;
        }

        public FileGrabber(string filePath, bool hideName)
        {
            Guard.CheckNotEmpty(filePath, "filePath");
            // Existence is checked only here; a file deleted later makes Size, ModificationTime
            // and ToStream fail instead.
            if (!File.Exists(filePath))
                throw new ArgumentException(string.Format(Resources.FileGrabberMissesFile, filePath));

            _filePath = filePath;
            _title = Path.GetFileNameWithoutExtension(filePath);
            var extension = Path.GetExtension(filePath);
            // "report.txt" gives "txt"; a file without an extension gives an empty string.
            _extension = extension.Length > 0 && extension[0] == '.' ? extension.Remove(0, 1) : extension;
            _hideName = hideName;
        }

        public virtual string Name
        {
            // An empty name makes InfoGatherer fall back to the collector name in its progress
            // message.
            get { return _hideName ? string.Empty : string.Concat(_namePrefix, _title); }
        }

        public virtual long Size
        {
            get { return new FileInfo(_filePath).Length; }
        }

        public virtual string DataType
        {
            get { return _extension; }
        }

        public DateTime ModificationTime
        {
            get { return new FileInfo(_filePath).LastWriteTime; }
        }

        public virtual Stream ToStream()
        {
            // FileShare.ReadWrite lets the file be read while another handle has it open for
            // writing; the caller must dispose the returned stream.
            return new FileStream(_filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        }
    }
}

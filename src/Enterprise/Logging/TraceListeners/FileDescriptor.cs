/*
 * Records a file's full name, size and creation time once, at construction, and never refreshes
 * them. If the file did not exist at that moment, the descriptor is marked invalid, and every
 * property except IsValid fails Guard.CheckTrue. The shared InvalidFileDescriptor, built with the
 * private constructor, is a ready-made invalid instance for callers that need a placeholder.
 */
namespace Enterprise.Logging.TraceListeners
{
    using System;
    using System.IO;
    using Enterprise.Common;

    sealed class FileDescriptor
    {
        public FileDescriptor(string filename)
        {
            _fileInfo = new FileInfo(filename);
            // When the file is missing, the name, size and time fields keep their default values,
            // and Validate keeps them from being read.
            _isValid = _fileInfo.Exists;
            if (_isValid)
            {
                _fullName = _fileInfo.FullName;
                _size = _fileInfo.Length;
                _creationTime = _fileInfo.CreationTime;
            }
        }

        FileDescriptor()
        {
        }

        public string FileFullName
        {
            get
            {
                Validate();
                return _fullName;
            }
        }

        public long Size
        {
            get
            {
                Validate();
                return _size;
            }
        }

        public DateTime CreationTime
        {
            get
            {
                Validate();
                return _creationTime;
            }
        }

        public bool IsValid
        {
            get { return _isValid; }
        }

        void Validate()
        {
            Guard.CheckTrue(_isValid, "FileDescriptor is invalid");
        }

        /// <summary>
        /// Made by the parameterless constructor, so _isValid is false and only IsValid can be
        /// read.
        /// </summary>
        public static FileDescriptor InvalidFileDescriptor = new FileDescriptor();
        readonly string _fullName;
        readonly long _size;
        readonly DateTime _creationTime;
        readonly bool _isValid;
        readonly FileInfo _fileInfo;
    }
}

using System;
using System.IO;

namespace Enterprise.Common.Utilities
{
    /// <summary>
    /// Class that holds created temporary file. File will be automatically deleted on disposing this holder.
    /// </summary>
    public sealed class TempFileHolder : IDisposable
    {
        /// <summary>
        /// Create temp file holder instance, create temp file.
        /// </summary>
        public TempFileHolder()
        {
            // GetTempFileName creates an empty file on disk straight away, so it exists before any
            // stream is opened.
            Filename = Path.GetTempFileName();
        }

        public string Filename { get; private set; }

        public FileStream OpenStream()
        {
            // Opens for write only and does not truncate, so writing a shorter content leaves old
            // bytes after it.
            return new FileStream(Filename, FileMode.Open, FileAccess.Write);
        }

        #region IDisposable Members

        /// <summary>
        /// Dispose the holder and delete the temp file.
        /// </summary>
        public void Dispose()
        {
            // Deleting a file that does not exist raises no error, so calling Dispose twice is
            // harmless.
            File.Delete(Filename);
        }

        #endregion
    }
}

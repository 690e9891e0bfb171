using System.IO;

namespace Enterprise.Common.Utilities
{
    /// <summary>
    /// Represents a temporary directory that exists in the time of object's existence and disposes on object's dispose.
    /// </summary>
    public class TemporaryDirectory : ITemporaryDirectory
    {
        private bool _disposed;

        /// <summary>
        /// Creates a new instance of the <see cref="TemporaryDirectory"/> class and creates a new temporary directory
        /// in user's temp directory.
        /// </summary>
        public TemporaryDirectory()
        {
            // A random name under the temp path, so two instances get separate directories.
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());

            Directory.CreateDirectory(Path);
        }

        /// <summary>
        /// Disposes the temporary directory object, deleting directory from disk.
        /// </summary>
        public void Dispose()
        {
            if (_disposed)
                return;

            // Deletes the directory with all its contents; if this throws, _disposed stays false
            // and a later Dispose tries again.
            Directory.Delete(Path, true);

            _disposed = true;
        }

        /// <summary>
        /// Path to the temporary directory.
        /// </summary>
        public string Path { get; private set; }
    }
}

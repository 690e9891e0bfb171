using System;

namespace Enterprise.Common.Utilities
{
    /// <summary>
    /// Represents a valid temporary directory in a local file system that can be used by the
    /// application.  Directories are deleted automatically at the end of the current AppDomain or
    /// when disposed.
    /// </summary>
    public interface ITemporaryDirectory : IDisposable
    {
        /// <summary>
        /// Full path of the directory, valid only until it is disposed or the AppDomain ends.
        /// </summary>
        string Path { get; }
    }
}

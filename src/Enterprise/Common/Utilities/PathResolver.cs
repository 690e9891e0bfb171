using System.IO;

namespace Enterprise.Common.Utilities
{
    /// <summary>
    /// Provides with method to resolve path.
    /// </summary>
    public sealed class PathResolver : IPathResolver
    {
        private readonly string _referencePath;

        /// <summary>
        /// Initializes a new instance of the <see cref="PathResolver"/> class.
        /// </summary>
        /// <param name="referencePath">Path to reference.</param>
        public PathResolver(string referencePath)
        {
            _referencePath = Guard.GetNotNull(referencePath, "referencePath");
        }

        /// <summary>
        /// Resolves path using <see cref="Path.Combine"/>.
        /// </summary>
        /// <param name="path">Path to resolve.</param>
        /// <returns>Resolved path.</returns>
        public string Resolve(string path)
        {
            // An absolute path here makes Path.Combine ignore the reference path and return it
            // unchanged.
            return Path.Combine(_referencePath, Guard.GetNotNull(path, "path"));
        }
    }
}

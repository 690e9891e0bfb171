using System.IO;

namespace Enterprise.Common.Spring
{
    /// <summary>
    /// Special pathname-based Resource implementation that supports resolution of absolute, relative, and also relative to container-root (like embedded resource) paths.
    /// </summary>
    /// <code>
    /// "file:///c:/some/file.txt" - points to an absolute direcotry as expected
    /// "file:some/file.txt" - points to some\file.txt inside the Ioc.Config directory next to the executing assembly
    /// </code>
    public class DirectorySpecificFileSystemResource : global::Spring.Core.IO.FileSystemResource
    {
        public DirectorySpecificFileSystemResource(string resourceName) : base(resourceName)
        {
        }

        public static void Register()
        {
            global::Spring.Core.IO.ResourceHandlerRegistry.RegisterResourceHandler("file", typeof(DirectorySpecificFileSystemResource));
        }

        /// <summary>
        /// Relative paths are resolved against the Ioc.Config directory next to the executing
        /// assembly, not against the current working directory.
        /// </summary>
        protected override FileInfo ResolveFileHandle(string resourceName)
        {
            AdvancedGuard.CheckValuesNotNull(resourceName);

            var resourceNameNoPrefix = GetResourceNameWithoutProtocol(resourceName);


            if (!Path.IsPathRooted(resourceNameNoPrefix))
            {
                return new FileInfo(Path.Combine(SpringContainerProperties.ContainerDirectoryFullPath, resourceNameNoPrefix));
            }

            // Rooted paths go to the default resolution, without the protocol prefix.
            return base.ResolveFileHandle(resourceNameNoPrefix);
        }
    }
}

// Stand-in for Spring.NET's Spring.Core.IO.FileSystemResource: a resource read from a file.
using System.IO;

namespace Spring.Core.IO
{
    public class FileSystemResource : AbstractResource
    {
        public FileSystemResource(string resourceName)
            : base(resourceName)
        {
        }

        public override Stream InputStream => ResolveFileHandle(ResourceName).OpenRead();

        /// <summary>
        /// A relative name is taken against the current directory.
        /// </summary>
        protected virtual FileInfo ResolveFileHandle(string resourceName)
        {
            return new FileInfo(GetResourceNameWithoutProtocol(resourceName));
        }
    }
}

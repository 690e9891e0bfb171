// Stand-in for Spring.NET's Spring.Core.IO.AbstractResource: a readable resource named by a URI such
// as "protocol:name" or "protocol://name".
using System.IO;

namespace Spring.Core.IO
{
    public abstract class AbstractResource
    {
        protected AbstractResource(string resourceName)
        {
            ResourceName = resourceName;
        }

        protected string ResourceName { get; }

        public abstract Stream InputStream { get; }

        public virtual string Description => ResourceName;

        /// <summary>
        /// Whether names in this resource's protocol may be given relative to another resource.
        /// </summary>
        protected virtual bool SupportsRelativeResources => false;

        /// <summary>
        /// "file://c:/a.xml" and "file:a.xml" give "c:/a.xml" and "a.xml"; on a rooted path
        /// "file:///c:/a.xml" gives "c:/a.xml" and "file:///tmp/a.xml" gives "/tmp/a.xml".
        /// </summary>
        protected string GetResourceNameWithoutProtocol(string resourceName)
        {
            var protocol = ResourceHandlerRegistry.GetProtocol(resourceName);
            if (protocol == null)
                return resourceName;
            var name = resourceName.Substring(protocol.Length + 1);
            if (name.StartsWith("//"))
                name = name.Substring(2);
            if (name.Length > 2 && name[0] == '/' && char.IsLetter(name[1]) && name[2] == ':')
                name = name.Substring(1);
            return name;
        }

        public override string ToString()
        {
            return Description;
        }
    }
}

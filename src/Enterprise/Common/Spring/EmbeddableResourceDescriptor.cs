/*
 * Parses a "resource, assembly" string into trimmed resource and assembly names.
 */
using System.Linq;

namespace Enterprise.Common.Spring
{
    /// <summary>
    /// Example: 
    /// resource 'defaultContainer.xml' from assembly 'Enterprise.Common.Services.Shared'in 'Ioc.Container' folder.
    /// The resource name will look like:
    /// defaultContainer.xml, Enterprise.Common.Services.Shared
    /// </summary>
    public class EmbeddableResourceDescriptor
    {
        public EmbeddableResourceDescriptor(string resourceNameWithoutProtocol)
        {
            Guard.CheckNotEmpty(resourceNameWithoutProtocol, "resourceNameWithoutProtocol");
            // The split limit of 2 keeps later commas in the assembly part. For example, "a.xml,
            // Asm, Culture=neutral" gives "a.xml" and "Asm, Culture=neutral".
            var resourceNameParts = resourceNameWithoutProtocol.Split(new[] { ',' }, 2).Select(resource => resource.Trim());

            // A string with no comma yields a single part and fails this check.
            Guard.CheckTrue(resourceNameParts.Count() == 2, string.Format("Invalid resource name: {0} Resource name must contain assembly name in format: '<container name>, <assembly name>'.", resourceNameWithoutProtocol));

            ResourceName = resourceNameParts.First();
            AssemblyName = resourceNameParts.Last();
        }

        public string ResourceName { get; private set; }

        public string AssemblyName { get; private set; }
    }
}

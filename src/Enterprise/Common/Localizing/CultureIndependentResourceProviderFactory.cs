/*
 * Ignores the requested culture and always answers with the base class's default resource manager
 * name, so every culture gets the same resource manager.
 */
using System.Globalization;
using System.Reflection;

namespace Enterprise.Common.Localizing
{
    public sealed class CultureIndependentResourceProviderFactory : ResourceProviderFactoryBase
    {
        public CultureIndependentResourceProviderFactory(string baseName, Assembly resourceAssembly)
            : base(baseName, resourceAssembly)
        {
        }

        protected override string GetResourceManagerName(CultureInfo cultureInfo)
        {
            return DefaultResourceManagerName;
        }
    }
}

/*
 * Builds one provider per culture, each backed by a new ResourceManager over the assembly given at
 * construction. The derived class's GetResourceManagerName picks the manager's base name;
 * DefaultResourceManagerName lets it reuse the constructor's base name. The nested provider
 * reports a resource as found only when GetObject returns non-null for its culture, so an absent
 * resource and a null-valued one both read as missing.
 */
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Enterprise.Common.Localizing
{
    /// <summary>
    /// Creates providers that read the resources of resourceAssembly for a culture; derived
    /// classes choose the resource manager each culture uses.
    /// </summary>
    public abstract class ResourceProviderFactoryBase : IResourceProviderFactory
    {
        private readonly string _baseName;
        private readonly Assembly _resourceAssembly;

        protected ResourceProviderFactoryBase(string baseName, Assembly resourceAssembly)
        {
            _baseName = Guard.GetNotNull(baseName, "baseName");
            _resourceAssembly = Guard.GetNotNull(resourceAssembly, "resourceAssembly");
        }

        /// <summary>
        /// The resource manager named by the base name itself.
        /// </summary>
        protected string DefaultResourceManagerName
        {
            get { return _baseName; }
        }

        public IResourceProvider CreateResourceProvider(CultureInfo cultureInfo)
        {
            Guard.CheckNotNull(cultureInfo, "cultureInfo");
            // A fresh ResourceManager is made on every call, so providers share no cache; a base
            // name with no resources in the assembly fails only at lookup, when GetObject throws
            // MissingManifestResourceException.
            return new ResourceManagerResourceProvider(new ResourceManager(GetResourceManagerName(cultureInfo), _resourceAssembly), cultureInfo);
        }

        protected abstract string GetResourceManagerName(CultureInfo cultureInfo);

        private sealed class ResourceManagerResourceProvider : ResourceProviderBase
        {
            private readonly ResourceManager _resourceManager;
            private readonly CultureInfo _cultureInfo;

            public ResourceManagerResourceProvider(ResourceManager resourceManager, CultureInfo cultureInfo)
            {
                _resourceManager = resourceManager;
                _cultureInfo = cultureInfo;
            }

            protected override bool FindResource(string resourceName, out object resource)
            {
                resource = _resourceManager.GetObject(resourceName, _cultureInfo);
                return resource != null;
            }
        }
    }
}

/*
 * Prepends a fixed prefix to every name and looks the result up in an inner provider. For example,
 * prefix "Main." with name "Title" looks up "Main.Title".
 */
namespace Enterprise.Common.Localizing
{
    public class ResourceProviderWithPrefix : ResourceProviderBase
    {
        private readonly string _prefix;
        private readonly IResourceProvider _resourceProvider;

        public ResourceProviderWithPrefix(string prefix, IResourceProvider resourceProvider)
        {
            _prefix = Guard.GetNotNull(prefix, "prefix");
            _resourceProvider = Guard.GetNotNull(resourceProvider, "resourceProvider");
        }

        protected override bool FindResource(string resourceName, out object resource)
        {
            var resourceKey = _prefix + resourceName;
            // HasResource is checked first, so a missing key is reported through the false return
            // rather than through the inner GetResource.
            if (_resourceProvider.HasResource(resourceKey))
            {
                resource = _resourceProvider.GetResource(resourceKey);
                return true;
            }
            resource = null;
            return false;
        }        
    }
}

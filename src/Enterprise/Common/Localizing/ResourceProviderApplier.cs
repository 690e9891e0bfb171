/*
 * Holds a resource provider and, when SetupResourceProvider is called, assigns it to the static
 * ResourceProvider.Default, replacing the earlier value.
 */
using Enterprise.Common;

namespace Enterprise.Common.Localizing
{
    public class ResourceProviderApplier
    {
        private readonly IResourceProvider _resourceProvider;

        public ResourceProviderApplier(IResourceProvider resourceProvider)
        {
            _resourceProvider = Guard.GetNotNull(resourceProvider, "resourceProvider");
        }

        public void SetupResourceProvider()
        {
            ResourceProvider.Default = _resourceProvider;
        }
    }
}

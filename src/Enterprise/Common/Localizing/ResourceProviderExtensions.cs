/*
 * Convenience extensions over resource providers: create a provider from a culture name, and fetch
 * a resource as a string or an Icon.
 */
using System.Drawing;
using System.Globalization;

namespace Enterprise.Common.Localizing
{
    public static class ResourceProviderExtensions
    {
        public static IResourceProvider CreateResourceProvider(this IResourceProviderFactory resourceProviderFactory, string cultureName)
        {
            AdvancedGuard.CheckValuesNotNull(resourceProviderFactory);

            return resourceProviderFactory.CreateResourceProvider(new CultureInfo(cultureName));
        }

        public static string GetString(this IResourceProvider resourceProvider, string resourceName)
        {
            AdvancedGuard.CheckValuesNotNull(resourceProvider);

            // The as cast returns null both when the resource is missing and when it has another
            // type, so callers cannot tell the two cases apart; the same holds for GetIcon.
            return resourceProvider.GetResource(resourceName) as string;
        }

        public static Icon GetIcon(this IResourceProvider resourceProvider, string resourceName)
        {
            AdvancedGuard.CheckValuesNotNull(resourceProvider);
            return resourceProvider.GetResource(resourceName) as Icon;
        }
    }
}

/*
 * Declares lookup of resources by name with an existence check, a factory that creates a resource
 * provider for a given culture, and a resolver that maps an id to a string.
 */
using System.Globalization;
using System.Windows.Forms;

namespace Enterprise.Common.Localizing
{
    public interface IResourceProvider
    {
        object GetResource(string resourceName);
        bool HasResource(string resourceName);
    }
    public interface IResourceProviderFactory
    {
        IResourceProvider CreateResourceProvider(CultureInfo cultureInfo);
    }
    public interface IStringResolver
    {
        string Resolve(string id);
    }
}

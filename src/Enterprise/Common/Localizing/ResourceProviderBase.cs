namespace Enterprise.Common.Localizing
{
    /// <summary>
    /// Base for providers that look each resource up in one place; a missing resource reads as
    /// null.
    /// </summary>
    public abstract class ResourceProviderBase : IResourceProvider
    {
        public object GetResource(string resourceName)
        {
            object resource;
            return FindResource(resourceName, out resource) ? resource : null;
        }

        public bool HasResource(string resourceName)
        {
            object resource;
            return FindResource(resourceName, out resource);
        }

        protected abstract bool FindResource(string resourceName, out object resource);
    }
}

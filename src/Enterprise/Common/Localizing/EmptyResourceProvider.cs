namespace Enterprise.Common.Localizing
{
    /// <summary>
    /// A provider that holds no resources: every name reads as null.
    /// </summary>
    public sealed class EmptyResourceProvider : ResourceProviderBase
    {
        protected override bool FindResource(string resourceName, out object resource)
        {
            resource = null;
            return false;
        }
    }
}

namespace Enterprise.Common.Localizing
{
    /// <summary>
    /// The process-wide resource provider, for code that is not handed one (such as validation
    /// attributes); ResourceProviderApplier installs it.
    /// </summary>
    public static class ResourceProvider
    {
        public static IResourceProvider Default { get; set; }
    }
}

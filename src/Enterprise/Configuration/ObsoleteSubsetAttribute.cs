namespace Enterprise.Configuration
{
    using System;

    /// <summary>
    /// Marks a subset as an obsolete one. It shouldn't be used for new subsets
    /// and it may be deleted in the future</summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
    public sealed class ObsoleteSubsetAttribute : Attribute
    {
    }
}

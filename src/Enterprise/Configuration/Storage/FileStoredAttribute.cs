namespace Enterprise.Configuration.Storage
{
    using System;

    ///<summary>
    /// When applied to the subset decalarion interface, informs that the subset should be saved and loaded using file-based method.
    /// This attribute works similarly like <see cref="SubsetFileStorageAttribute"/>, but can be applied to any interface, not just subsets types available for the reference in the application.
    ///</summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
    public sealed class FileStoredAttribute : StorageSpecificationAttribute
    {
    }
}

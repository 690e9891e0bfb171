namespace Enterprise.Configuration.Storage
{
    using System;
    using Common;

    ///<summary>
    /// When applied to the subset's declarion interface, informs that the subset should be saved and loaded using registry-based method.
    /// This attribute works similarly like <see cref="SubsetRegistryStorageAttribute"/>, but can be applied to any interface, not just subsets types available for the reference in the application.
    ///</summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
    public sealed class RegistryStoredAttribute : StorageSpecificationAttribute
    {
        /// <summary>
        /// Both names stay null until they are set in the attribute usage.
        /// </summary>
        string _resourceName;
        string _storageName;

        ///<summary>
        /// Gets and sets root registry key file name. If supplied, overrides <see cref="ResourceName"/>.
        ///</summary>
        public string StorageName
        {
            get { return _storageName; }
            // Null is rejected, so once assigned the name is never null.
            set { _storageName = Guard.GetNotNull(value, "value"); }
        }

        ///<summary>
        /// Gets and sets root registry key name.
        ///</summary>
        public string ResourceName
        {
            get { return _resourceName; }
            // Null is rejected, as with StorageName.
            set { _resourceName = Guard.GetNotNull(value, "value"); }
        }
    }
}

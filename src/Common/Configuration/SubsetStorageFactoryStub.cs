using System;
using Enterprise.Configuration.Storage;

namespace Common.Configuration
{
    /// <summary>
    /// A subset storage factory implementation that can only answer the call whether it can
    /// manage a subset type or not.
    /// </summary>
    public class SubsetStorageFactoryStub : ISubsetStorageFactory
    {
        #region ISubsetStorageFactory implementation

        /// <summary>
        /// <see cref="ISubsetStorageFactory.CreateSubsetStorage"/>
        /// </summary>
        public ISubsetStorage CreateSubsetStorage(Type settingsType)
        {
            // Only CanHandleSubsetType is meant to be used; any attempt to create storage fails.
            throw new NotSupportedException();
        }

        /// <summary>
        /// <see cref="ISubsetStorageFactory.CanHandleSubsetType"/>
        /// </summary>
        public bool CanHandleSubsetType(Type settingsType)
        {
            // Always false, so a caller that asks first never reaches CreateSubsetStorage.
            return false;
        }

        #endregion
    }
}

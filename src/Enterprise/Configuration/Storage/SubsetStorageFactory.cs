namespace Enterprise.Configuration.Storage
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Common;
    using Common.Collections;
    using Common.Logging;

    /// <summary>
    /// Provides list of supported subsets to an SubsetStorageFactory.
    /// </summary>
    public sealed class SubsetStorageFactory : ISubsetStorageFactory
    {
        /// <summary>
        /// The list order is the priority order used by CreateSubsetStorage.
        /// </summary>
        readonly List<ISubsetStorageFactory> _storageFactorySet = new List<ISubsetStorageFactory>();
        readonly IComponentLogger _logger;

        ///<summary>
        /// The list of supported registry storage factories.
        ///</summary>
        public List<ISubsetStorageFactory> StorageFactorySet { get { return _storageFactorySet; } }

        public SubsetStorageFactory()
            : this(Enumerable.Empty<ISubsetStorageFactory>())
        {
        }

        public SubsetStorageFactory(IEnumerable<ISubsetStorageFactory> storageFactories)
            : this(storageFactories, new EmptyComponentLogger())
        {
        }

        public SubsetStorageFactory(IEnumerable<ISubsetStorageFactory> storageFactories, IComponentLogger logger)
        {
            // Only storageFactories is null-checked; the logger is stored as given.
            _logger = logger;
            AdvancedGuard.CheckValuesNotNull(new { storageFactories });
            _storageFactorySet.AddRange(storageFactories);
        }

        /// <summary>
        /// Creates registry storage for the THandledSubset.
        /// </summary>
        /// <param name="settingsType">Type of the settings.</param>
        /// <returns>Registry storage for THandledSubset.</returns>
        public ISubsetStorage CreateSubsetStorage(Type settingsType)
        {
            AdvancedGuard.CheckValuesNotNull(new { settingsType });

            // The first factory whose CanHandleSubsetType returns true wins, so a catch-all
            // factory placed early hides the ones after it.
            var storageFactorySet = StorageFactorySet.FirstOrDefault(e => e.CanHandleSubsetType(settingsType));
            // Throws NotSupportedException when no factory accepts the type, including when the
            // set is empty.
            Guard.CheckNotNull(storageFactorySet, () => new NotSupportedException(string.Format("Creation of properties storage for {0} type failed.", settingsType.FullName)));

            _logger.WriteVerbose("Factory " + storageFactorySet.GetType().Name + " will be used to loading subset " + settingsType.Name);

            // The chosen factory may still throw for the type.
            return storageFactorySet.CreateSubsetStorage(settingsType);
        }

        ///<summary>
        /// Determines if factory can be used to create a storage for settingsType. Always true for this class.
        ///</summary>
        ///<returns>True.</returns>
        public bool CanHandleSubsetType(Type settingsType)
        {
            // This is always true, so the factory can sit inside another one as a catch-all. Its
            // own CreateSubsetStorage still throws for types that no inner factory handles.
            return true;
        }
    }
}

namespace Enterprise.Configuration.Storage
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Common;
    using Common.Collections;
    using Common.Helpers;

    /// <summary>
    /// Provides list of supported subsets to an SubsetStorageFactory.
    /// </summary>
    public class ExplicitStorageFactoryProvider : ISubsetStorageFactory
    {
        /// <summary>
        /// Storages can also be added after construction through Storages, and lookups use the
        /// current contents.
        /// </summary>
        readonly Collection<ISubsetStorage> _storages = new Collection<ISubsetStorage>();

        /// <summary>        
        ///  Initializes a new instance of the <see cref="ExplicitStorageFactoryProvider"/>.
        /// </summary>
        public ExplicitStorageFactoryProvider(IEnumerable<ISubsetStorage> storages)
        {
            AdvancedGuard.CheckValuesNotNull(new { storages });
            _storages.AddRange(storages);
        }

        ///<summary>
        /// The list of handled subsets and associated storages.
        ///</summary>
        public ICollection<ISubsetStorage> Storages
        {
            get { return _storages; }
        }

        ///<summary>
        /// Determines if the factory can create a storage for supplied type.
        ///</summary>
        public virtual bool CanHandleSubsetType(Type settingsType)
        {
            // Only types marked with ExplicitlyStoredAttribute are handled. The method is virtual
            // so a derived provider can change this rule.
            return ReflectionHelper.HasAttribute(settingsType, typeof(ExplicitlyStoredAttribute));
        }

        /// <summary>
        /// Creates the registry storage for the THandledSubset.
        /// </summary>
        /// <returns>Registry storage for the THandledSubset.</returns>
        ISubsetStorage ISubsetStorageFactory.CreateSubsetStorage(Type settingsType)
        {
            AdvancedGuard.CheckValuesNotNull(new { settingsType });
            // Unmarked types are rejected with NotSupportedException before any lookup.
            CheckSettingsType(settingsType);

            return GetMatchingStorage(settingsType);
        }

        protected virtual void CheckSettingsType(Type settingsType)
        {
            Guard.CheckTrue<NotSupportedException>(CanHandleSubsetType(settingsType), () => new NotSupportedException(string.Format("Storage creation failed: {0} used incorrectly. Use it only to create storages with {1} attribute set.", GetType(), typeof(ExplicitlyStoredAttribute))));
        }

        private ISubsetStorage GetMatchingStorage(Type settingsType)
        {
            // Matching uses exact type equality, so a storage registered for a base or derived
            // type does not match. If several storages share a SettingsType, the first one added
            // wins.
            var registryStorage = Storages.FirstOrDefault(item => item.SettingsType == settingsType);
            // An unmatched type throws NotSupportedException instead of returning null.
            Guard.CheckNotNull(registryStorage, () => new NotSupportedException(string.Format("Creation of properties storage for {0} type failed. Try adding storage for {0} in Storages property.", settingsType.FullName)));
            return registryStorage;
        }
    }
}

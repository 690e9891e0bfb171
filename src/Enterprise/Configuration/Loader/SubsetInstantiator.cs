using System;
using Enterprise.Common;
using Enterprise.Common.Patterns;
using Enterprise.Configuration.ClientHolder.Interfaces;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Loader
{
    /// <summary>
    /// Represents, the instantiator of configurations classes.
    /// </summary>
    public sealed class SubsetInstantiator : ISubsetInstantiator, IDefaultSubsetProvider
    {
        private readonly ISubsetStorageFactory _storageFactory;
        private readonly ISubsetTypeManager _subsetTypeManager;
        private ISubsetsProvider _defaultSubsetsProvider;

        /// <summary>
        /// Default values for configuration.
        /// </summary>
        public ISubsetsProvider DefaultSubsetsProvider
        {
            get { return _defaultSubsetsProvider; }
            set
            {
                // Null is rejected so CreateDefaultSubset always has a provider to try first.
                AdvancedGuard.CheckValuesNotNull(new { value });
                _defaultSubsetsProvider = value;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="storageFactory">
        /// Subset storage.
        /// </param>
        /// <param name="typeManager">
        /// Manager for creating subsets based on metadata.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="storageFactory" /> is <see langword="null" />.
        /// </exception>
        public SubsetInstantiator(ISubsetStorageFactory storageFactory, ISubsetTypeManager typeManager)
        {
            AdvancedGuard.CheckValuesNotNull(new {storageFactory, typeManager});
            _storageFactory = storageFactory;
            _subsetTypeManager = typeManager;
            DefaultSubsetsProvider = new DefaultSubsetsProvider(typeManager);
        }

        /// <summary>
        /// Loads and creates configurations collateral.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="subsetInterfaceType" /> is <see langword="null" />.
        /// </exception>
        public object LoadSubset(Type subsetInterfaceType)
        {
            AdvancedGuard.CheckValuesNotNull(new {subsetInterfaceType});
            
            var subsetStorage = _storageFactory.CreateSubsetStorage(subsetInterfaceType);
            // The default factory is passed as a callback, so a default is built only when the
            // storage decides it needs one.
            var subset = subsetStorage.Load(() => CreateDefaultSubset(subsetInterfaceType));
            
            return subset;
        }

        public object CreateDefaultSubset(Type type)
        {
            // Defaults are looked up through the DefaultSubsetsProvider property, so a replacement
            // provider set later takes effect here.
            return
                new FirstHandlingAggregatingHandler<Type, object>(DefaultSubsetsProvider,
                    new MetadataBasedDefaultSubsetProvider(_subsetTypeManager)).Handle(type);
        }
    }
}

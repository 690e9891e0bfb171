using System;
using Enterprise.Common.Patterns;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration.Loader
{
    /// <summary>
    /// Provides default subset object created by metadata.
    /// </summary>
    public sealed class AtLeastMetadataBasedDefaultSubsetProvider : IDefaultSubsetProvider
    {
        private readonly ISubsetTypeManager _subsetTypeManager;
        private readonly ISubsetsProvider _subsetsProvider;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="typeManager">Manager for creating subsets based on metadata.</param>
        /// <param name="subsetsProvider">Subset provider.</param>
        public AtLeastMetadataBasedDefaultSubsetProvider(ISubsetTypeManager typeManager, ISubsetsProvider subsetsProvider)
        {
            _subsetTypeManager = typeManager;
            _subsetsProvider = subsetsProvider;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="typeManager">Manager for creating subsets based on metadata.</param>
        public AtLeastMetadataBasedDefaultSubsetProvider(ISubsetTypeManager typeManager)
            : this(typeManager, new DefaultSubsetsProvider(typeManager))
        {
        }

        /// <summary>
        /// Creates subset collateral on submitted type.
        /// </summary>
        /// <param name="type">Subset type.</param>
        /// <returns>Subset object.</returns>
        /// <exception cref="T:System.NullReferenceException"/>
        public object CreateDefaultSubset(Type type)
        {
            // Stored defaults are tried first. Metadata-based creation is the fallback and accepts
            // every type, so some subset is always produced.
            return
                new FirstHandlingAggregatingHandler<Type, object>(_subsetsProvider,
                    new MetadataBasedDefaultSubsetProvider(_subsetTypeManager)).Handle(type);
        }
    }
}

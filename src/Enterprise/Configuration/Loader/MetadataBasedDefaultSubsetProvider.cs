/*
 * Fallback provider that accepts any subset type. It builds a fresh instance through the type
 * manager, then fills it with SubsetTypeManager.SetDefaultValues.
 */
using System;
using Enterprise.Common.Patterns;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration.Loader
{
    ///<summary>
    /// Maintains default values of the subsets by the metadata.
    ///</summary>
    internal sealed class MetadataBasedDefaultSubsetProvider : HandlerBase<Type, object>, ISubsetsProvider
    {
        private readonly ISubsetTypeManager _typeManager;

        public MetadataBasedDefaultSubsetProvider(ISubsetTypeManager subsetTypeManager)
        {
            _typeManager = subsetTypeManager;
        }

        public override bool CanHandle(Type subsetType)
        {
            // Returning true for every type means this handler never declines a request.
            return true;
        }
        
        protected override object GuardedHandle(Type subsetType)
        {
            var subset = _typeManager.CreateObject(subsetType);
            // Defaults are set on the new instance in place before it is returned.
            SubsetTypeManager.SetDefaultValues(subset, subsetType);

            return subset;
        }
    }
}

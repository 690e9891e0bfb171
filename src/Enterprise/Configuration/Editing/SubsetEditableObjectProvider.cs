/*
 * Hands out editable wrappers for subset objects. The constructor builds a SubsetEditableObject
 * factory over the shared type manager and validator and wraps it with Memoize. GetEditableObject
 * then routes every non-null subset through that wrapper.
 */
using System;
using Enterprise.Common;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration.Editing
{
    ///<summary>
    /// Represents the class for accessing to editable objects.
    ///</summary>
    public sealed class SubsetEditableObjectProvider : ISubsetEditableObjectProvider
    {
        private readonly ISubsetTypeManager _subsetTypeManager;
        /// <summary>
        /// Memoized form of CreateSubsetEditableObject; requests go through it, never through the
        /// factory directly.
        /// </summary>
        private readonly Func<object, ISubsetEditableObject> _memoizedGetEditableObject;
        private readonly IValidator _validator;
        ///<summary>
        /// .ctor
        ///</summary>
        public SubsetEditableObjectProvider(ISubsetTypeManager typeManager, IValidator validator)
        {
            AdvancedGuard.CheckValuesNotNull(new { typeManager, validator });
            _subsetTypeManager = typeManager;
            _validator = validator;
            _memoizedGetEditableObject = new Func<object, ISubsetEditableObject>(CreateSubsetEditableObject).Memoize();
        }
        /// <summary>
        /// Get editable object by subset.
        /// </summary>
        /// <param name="subset">Particular subset object.</param>
        /// <returns><see cref="ISubsetEditableObject"/> reference.</returns>
        public ISubsetEditableObject GetEditableObject(object subset)
        {
            // A null subset is rejected here, before it can reach the memoized factory.
            AdvancedGuard.CheckValuesNotNull(new {subset});
            return _memoizedGetEditableObject(subset);
        }

        /// <summary>
        /// Each wrapper shares this provider's type manager and validator.
        /// </summary>
        private ISubsetEditableObject CreateSubsetEditableObject(object subset)
            => new SubsetEditableObject(_subsetTypeManager, _validator, subset);
    }
}

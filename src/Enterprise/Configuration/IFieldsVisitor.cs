using System;

namespace Enterprise.Configuration
{
    /// <summary>
    /// The callback's return value matters only for collections of subsets, where true expands the
    /// items.
    /// </summary>
    public interface IFieldsVisitor
    {
        /// <summary>
        /// Visits all public fields in a subset and its nested subsets.
        /// </summary>
        /// <param name="instance">A subset.</param>
        /// <param name="visitFieldFunc">A function that is called per field and per item in collection.
        /// It should return true if collection should be expanded (in case of subsets collections). Ignored otherwise.</param>
        void VisitFields(object instance, Func<IFieldVisitorFuncContext, bool> visitFieldFunc);
    }
}

/*
 * Object creator that also maps subset interfaces to implementation types and back, copies
 * properties between objects and keeps a modify action for each subset.
 */
using System;

namespace Enterprise.Configuration.Persistence
{
    public interface ISubsetTypeManager : IObjectCreator
    {
        void AddActionOnModify(object subset, Action onModify);

        void SetActionOnModify(object subset, Action modifiedAction);

        void ApplyObjectProperties(object source, object target);
        Action GetActionOnModify(object subset);
        Type GetImplementationType(Type subsetInterface);

        Type GetImplementedInterface(Type subsetImplementationType);
    }
}

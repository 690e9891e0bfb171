/*
 * Declares registration of eager-initialization callbacks and of dependencies between named
 * objects, with an ordering enum of Before and After.
 */
using System;
using Enterprise.Common.LiteContainer.EagerInitialization;

namespace Enterprise.Common.LiteContainer.EagerInitialization
{
    public interface IEagerObjectsInitializer
    {
        void AddDependent(string dependWhat, string[] dependOn, InitializationOrder initializationOrder);
        void Add(Action eagerObjectsGetter);
    }
    public enum InitializationOrder
    {
        Before,
        After
    }
}

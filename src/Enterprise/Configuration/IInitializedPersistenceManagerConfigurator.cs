/*
 * Fluent step that registers persisted properties, each with a callback run when a new value is
 * loaded.
 */
using System;
using System.Reflection;

namespace Enterprise.Configuration
{
    public interface IInitializedPersistenceManagerConfigurator
    {
        IInitializedPersistenceManagerConfigurator AddPersistedProperty(PropertyInfo propertyInfo, Action onNewValueLoaded);
    }
}

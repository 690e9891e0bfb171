/*
 * Starts configuration for an instance and returns the step that adds persisted properties.
 */
namespace Enterprise.Configuration
{
    public interface IPersistenceManagerConfigurator
    {
        IInitializedPersistenceManagerConfigurator Initialize(object instance);
    }
}

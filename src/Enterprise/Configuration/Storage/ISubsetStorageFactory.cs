using System;

namespace Enterprise.Configuration.Storage
{
    /// <summary>
    /// Provides <see cref="ISubsetStorage"/> based on type of settings that instance should handle.
    /// </summary>
    public interface ISubsetStorageFactory
    {
        /// <summary>
        /// Creates <see cref="ISubsetStorage"/> for specified type of settings.
        /// </summary>
        /// <param name="settingsType">Settings type that should be stored by <see cref="ISubsetStorage"/>.</param>
        /// <returns>Created subset storage.</returns>
        ISubsetStorage CreateSubsetStorage(Type settingsType);

        /// <summary>
        /// Call before CreateSubsetStorage to see whether this factory supports the settings type.
        /// </summary>
        bool CanHandleSubsetType(Type settingsType); 
    }
}

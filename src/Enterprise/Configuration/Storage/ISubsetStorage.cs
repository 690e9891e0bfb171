using System;

namespace Enterprise.Configuration.Storage
{
    /// <summary>
    /// Load/save subset data from/to storage in format, that is determined by concrete implementation of <see cref="ISubsetStorage"/>.
    /// </summary>
    public interface ISubsetStorage
    {
        /// <summary>
        /// Loads settings.
        /// </summary>
        SubsetLoadingResult Load();

        /// <summary>
        /// Saves settings.
        /// </summary>
        void Save(object settings);

        /// <summary>
        /// Gets type of settings that can be handled by this storage.
        /// </summary>
        Type SettingsType { get; }
    }
}

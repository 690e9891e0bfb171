using System;

namespace Enterprise.Configuration
{
    /// <summary>
    /// IsModified and the Modified event track unsaved changes; Load returns before loading has
    /// finished.
    /// </summary>
    public interface IPersistenceManager : ISubsetSaver
    {
        event EventHandler Modified;

        bool IsModified { get; }

        /// <summary>
        /// Asynchronously loads subset and raise event after completion
        /// </summary>
        void Load();
    }
}

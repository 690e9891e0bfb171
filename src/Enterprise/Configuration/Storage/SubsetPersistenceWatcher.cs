using System;
using Enterprise.Common;
using Enterprise.Configuration.UpdateNotifications;

namespace Enterprise.Configuration.Storage
{
    /// <summary>
    /// Monitors the specified subset interface for events from <see cref="ISubsetUpdatedEventSource"/> and reloads the subset when notified.
    /// </summary>
    public sealed class SubsetPersistenceWatcher
    {
        /// <summary>
        /// Subscribes at construction; there is no unsubscribe, so the event source keeps this
        /// watcher alive.
        /// </summary>
        public SubsetPersistenceWatcher(Type subsetType, ISubsetUpdatedEventSource subsetStatusEventSource)
        {
            Guard.CheckNotNull(subsetType, "subsetType");
            Guard.CheckNotNull(subsetStatusEventSource, "subsetStatusEventSource");

            subsetStatusEventSource.SubscribeToSubsetUpdatedEvent(subsetType, OnSubsetUpdated);
        }

        /// <summary>
        /// Fires after the settings subset associated with this controller has been updated.
        /// </summary>
        public event Action SubsetUpdated = delegate {};

        private void OnSubsetUpdated()
        {
            SubsetUpdated();
        }
    }
}

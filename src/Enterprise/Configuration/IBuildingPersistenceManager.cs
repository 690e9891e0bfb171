/*
 * Persistence manager that also builds the managed object and raises an event for each property
 * that was reset.
 */
using System;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration
{
    public interface IBuildingPersistenceManager : IPersistenceManager, ISubsetSaver
    {
        object Build();

        event Action<SubsetInfo> PropertyWasReset;
    }
}

/*
 * Builds an entries grouper bound to a per-entry processor action.
 */
using System;

namespace Enterprise.Logging.Aggregation
{
    public interface IEntriesGrouperFactory<TEntry>
    {
        IEntriesGrouper<TEntry> CreateEntriesGrouper(Action<TEntry> entryProcessor);
    }
}

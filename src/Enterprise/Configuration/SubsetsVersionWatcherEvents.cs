/*
 * Single event, logged at verbose severity, for when subsets are reloaded.
 */
using Enterprise.Common.Logging;

namespace Enterprise.Configuration
{
    public enum SubsetsVersionWatcherEvents
    {
        [EventSeverity(EventSeverity.Verbose)] SubsetsReloaded,
    }
}

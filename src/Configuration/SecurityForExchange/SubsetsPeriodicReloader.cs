/*
 * Raises a subset-updated event for a subset type over and over at a fixed period until the
 * reloader is disposed. SetPeriodicSubsetReloading schedules a delayed job. When the job fires, it
 * raises the event and schedules the next job, so each registered type forms a self-renewing
 * chain. Dispose sets a flag under the same lock that scheduling uses, which stops every chain at
 * its next scheduling attempt.
 */
using System;
using Enterprise.Common;
using Enterprise.Common.Threading;
using Enterprise.Configuration.UpdateNotifications;

namespace Configuration.SecurityForExchange
{
    [Concurrent]
    public class SubsetsPeriodicReloader : IDisposable
    {
        private readonly ISubsetUpdatedEventRaiser _eventRaiser;
        private readonly IDelayedJobExecuter _delayedJobExecuter;

        private readonly object _syncRoot = new object();
        /// <summary>
        /// This flag is written and read only inside _syncRoot, so setting it and checking it
        /// before adding a job cannot interleave.
        /// </summary>
        private volatile bool _isDisposed;

        public SubsetsPeriodicReloader(ISubsetUpdatedEventRaiser eventRaiser, IDelayedJobExecuter delayedJobExecuter)
        {
            AdvancedGuard.CheckValuesNotNull(eventRaiser, delayedJobExecuter);

            _eventRaiser = eventRaiser;
            _delayedJobExecuter = delayedJobExecuter;
        }

        public void SetPeriodicSubsetReloading(Type subsetType, TimeSpan subsetReloadingPeriod)
        {
            AdvancedGuard.CheckValuesNotNull(subsetType);

            // Calling this twice for the same type starts two independent chains, and the event is
            // then raised twice per period.
            ScheduleNextSubsetReloading(subsetType, subsetReloadingPeriod);
        }

        public void Dispose()
        {
            lock (_syncRoot)
            {
                // A job that is already queued still runs once after Dispose: it raises the event,
                // then finds the flag set and schedules nothing more.
                _isDisposed = true;
            }
        }

        private void ScheduleNextSubsetReloading(Type subsetType, TimeSpan subsetReloadingPeriod)
        {
            lock (_syncRoot)
            {
                if (_isDisposed)
                    return;

                this._delayedJobExecuter.AddDelayedJob(
                    subsetReloadingPeriod,
                    () => ReloadSubsetAndScheduleNextReloading(subsetType, subsetReloadingPeriod));
            }
        }

        private void ReloadSubsetAndScheduleNextReloading(Type subsetType, TimeSpan subsetReloadingPeriod)
        {
            // The event is raised outside the lock, so a slow handler does not block Dispose or
            // other scheduling.
            _eventRaiser.RaiseSubsetUpdatedEvent(subsetType);

            ScheduleNextSubsetReloading(subsetType, subsetReloadingPeriod);
        }
    }
}

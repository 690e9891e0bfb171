/*
 * Bundles the dependencies of GroupExpandedUserScanExclusionsProvider into one object, and
 * provides PersistedValueHolder, a mutable holder whose assignments raise ValueChanged. The
 * arguments are fixed once built. The holder is the part whose value changes later and drives the
 * provider's cache refresh.
 */
using Common.ActiveDirectoryProviders;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.UpdateNotifications;
using System;

namespace Common.UserScanExclusion
{
    public sealed class GroupExpandedUserScanExclusionsProviderArguments<TUserScanExclusionSubset>
        where TUserScanExclusionSubset : class
    {
        public GroupExpandedUserScanExclusionsProviderArguments(
            ISubsetTypeManager subsetTypeManager,
            ISubsetUpdatedEventRaiser subsetUpdatedEventRaiser,
            IGroupMembersProvider groupMembersProvider,
            IMemberEmailsProvider memberEmailsProvider,
            PersistedValueHolder<TUserScanExclusionSubset> userScanExclusionSubsetHolder,
            IDelayedJobExecuter delayedJobExecuter,
            IComponentLogger logger,
            TimeSpan cacheInvalidationTimeout)
        {
            // Every reference argument must be non-null. The TimeSpan is a value type and is taken
            // as given, including zero or negative values.
            AdvancedGuard.CheckValuesNotNull(new { subsetTypeManager, subsetUpdatedEventRaiser, groupMembersProvider, memberEmailsProvider, userScanExclusionSubsetHolder, delayedJobExecuter, logger });
            SubsetTypeManager = subsetTypeManager;
            SubsetUpdatedEventRaiser = subsetUpdatedEventRaiser;
            GroupMembersProvider = groupMembersProvider;
            MemberEmailsProvider = memberEmailsProvider;
            UserScanExclusionSubsetHolder = userScanExclusionSubsetHolder;
            DelayedJobExecuter = delayedJobExecuter;
            Logger = logger;
            CacheInvalidationTimeout = cacheInvalidationTimeout;
        }

        public ISubsetTypeManager SubsetTypeManager { get; private set; }

        public ISubsetUpdatedEventRaiser SubsetUpdatedEventRaiser { get; private set; }

        public IGroupMembersProvider GroupMembersProvider { get; private set; }

        public IMemberEmailsProvider MemberEmailsProvider { get; private set; }

        public PersistedValueHolder<TUserScanExclusionSubset> UserScanExclusionSubsetHolder { get; private set; }

        public IDelayedJobExecuter DelayedJobExecuter { get; private set; }

        public IComponentLogger Logger { get; private set; }

        /// <summary>
        /// The period passed to the provider's periodic cache refresh job.
        /// </summary>
        public TimeSpan CacheInvalidationTimeout { get; private set; }
    }

    /// <summary>
    /// Wraps a single reference value. The constructor rejects null, and the setter replaces the
    /// value and then notifies subscribers.
    /// </summary>
    public sealed class PersistedValueHolder<T>
        where T : class
    {
        private T _value;

        public PersistedValueHolder(T value)
        {
            AdvancedGuard.CheckValuesNotNull(new { value });
            _value = value;
        }

        /// <summary>
        /// Starts with a do-nothing handler, so Invoke in the setter has a target before anyone
        /// subscribes.
        /// </summary>
        public event Action ValueChanged = Actions.DoNothing;

        public T Value
        {
            get
            {
                return _value;
            }

            set
            {
                // The new value is stored before the handlers run, so a handler reading Value sees
                // it. The event fires on every assignment, including when the same value is set
                // again, and the handlers run synchronously inside the setter.
                _value = value;
                ValueChanged.Invoke();
            }
        }
    }
}

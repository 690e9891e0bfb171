/*
 * Serves group-expanded scan exclusions as a read-only settings subset by turning the raw
 * exclusion list held in a value holder into a flat list of expanded entries. Entries whose
 * IsAdVerified is false are copied as their raw text, while verified entries are replaced by the
 * addresses the member providers return for them. The expanded result is cached in a volatile
 * field. Load copies from that cache, and UpdateCacheIfObsolete rebuilds it on holder changes and
 * on a periodic job, raising a subset-updated event only when the set of entries differs. Dispose
 * cancels the periodic job.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Common.ActiveDirectoryProviders;
using Configuration.SecurityForExchange.ScanExcludedItem;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Storage;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.UpdateNotifications;

namespace Common.UserScanExclusion
{
    /// <summary>
    /// Subclasses supply only GetExclusionListProperty, which picks the raw exclusion list out of
    /// the source subset; loading, expansion, caching and change notification are shared.
    /// </summary>
    [Concurrent]
    public abstract class GroupExpandedUserScanExclusionsProvider<TUserScanExclusionSubset, TGroupExpandedUserScanExclusionSubset> : ISubsetStorage, IDisposable
        where TUserScanExclusionSubset : class
        where TGroupExpandedUserScanExclusionSubset : class, IEntityListSettings<IExpandedScanExcludedItem>
    {
        private readonly GroupExpandedUserScanExclusionsProviderArguments<TUserScanExclusionSubset> _arguments;
        private volatile TGroupExpandedUserScanExclusionSubset _cachedExpandedScanExclusionSubset;
        private readonly ICancelableDelayedJob _updateCacheJob;

        /// <summary>
        /// Must not return null, because ReloadExpandedUserScanExclusionSubset fails through
        /// GetNotNull otherwise.
        /// </summary>
        protected abstract IEntityListSettings<IScanExcludedItem> GetExclusionListProperty(TUserScanExclusionSubset userScanExclusionSubset);

        protected GroupExpandedUserScanExclusionsProvider(GroupExpandedUserScanExclusionsProviderArguments<TUserScanExclusionSubset> arguments)
        {
            AdvancedGuard.CheckValuesNotNull(new { arguments });

            _arguments = arguments;
            // The holder's ValueChanged event and the periodic job drive the same refresh. A
            // replaced source subset is therefore picked up at once, and provider data is re-read
            // on the job's CacheInvalidationTimeout schedule.
            _arguments.UserScanExclusionSubsetHolder.ValueChanged += UpdateCacheIfObsolete;
            _updateCacheJob = _arguments.DelayedJobExecuter.StartPeriodicJob(arguments.CacheInvalidationTimeout, UpdateCacheIfObsolete);
        }

        public SubsetLoadingResult Load()
        {
            // A fresh subset object is built on each call, so callers never receive the cached
            // instance itself; only the entry objects in its list are shared.
            var targetSubset = CreateTargetSubset();

            var sourceSubset = GetCachedParsedExclusionSet();

            targetSubset.Enabled = sourceSubset.Enabled;
            // When the source is disabled, the returned list stays empty.
            if (targetSubset.Enabled)
            {
                targetSubset.List.AddRange(sourceSubset.List);
            }

            return new SubsetLoadingResult(targetSubset);
        }

        public void Save(object settings)
        {
            // The storage is read-only because its content is derived from the raw exclusions.
            throw new NotSupportedException();
        }

        public Type SettingsType => typeof(TGroupExpandedUserScanExclusionSubset);

        public void Dispose()
        {
            _updateCacheJob.Cancel();
        }

        private TGroupExpandedUserScanExclusionSubset GetCachedParsedExclusionSet()
        {
            // The volatile field is read once, so the null check and the return use the same
            // reference even if UpdateCacheIfObsolete replaces it in between.
            var cachedParsedExclusionSet = _cachedExpandedScanExclusionSubset;
            if (cachedParsedExclusionSet != null)
            {
                return cachedParsedExclusionSet;
            }

            // On the first call, while the cache is still null, the expansion runs here
            // synchronously and its result becomes the cache.
            var parsedExclusionSet = ReloadExpandedUserScanExclusionSubset();
            _cachedExpandedScanExclusionSubset = parsedExclusionSet;
            return parsedExclusionSet;
        }

        private void UpdateCacheIfObsolete()
        {
            // The expansion runs every time, even when its result is then discarded. Before any
            // Load has filled the cache, nothing is stored or announced.
            var parsedExclusionSet = ReloadExpandedUserScanExclusionSubset();
            var cachedScanExclusionSet = _cachedExpandedScanExclusionSubset;
            // The comparison is by set, so order and duplicates don't count. For example, a reload
            // giving [A, B, A] against a cached [B, A] counts as unchanged and keeps the old
            // cache.
            if (cachedScanExclusionSet == null || !SetsAreDifferent(parsedExclusionSet.List, cachedScanExclusionSet.List))
            {
                return;
            }

            _cachedExpandedScanExclusionSubset = parsedExclusionSet;
            NotifySubsetChanged();
        }

        private TGroupExpandedUserScanExclusionSubset CreateTargetSubset()
        {
            return _arguments.SubsetTypeManager.CreateObject<TGroupExpandedUserScanExclusionSubset>();
        }

        private TGroupExpandedUserScanExclusionSubset ReloadExpandedUserScanExclusionSubset()
        {
            var targetSubset = CreateTargetSubset();
            // The holder's current value is read on each reload, so a value assigned to the holder
            // is used from the next call on.
            var rawSubset =
                GetExclusionListProperty(_arguments.UserScanExclusionSubsetHolder.Value)
                .GetNotNull("GetExclusionListProperty() returned null.");

            targetSubset.Enabled = rawSubset.Enabled;

            _arguments.Logger.Write(EventSeverity.Verbose, "ReloadExpandedUserScanExclusionSubset()");

            if (rawSubset.Enabled)
            {
                // Unverified entries keep their raw text and are placed before all expanded
                // entries in the target list.
                targetSubset.List.AddRange(
                    rawSubset.List
                    .Where(excludeItem => !excludeItem.IsAdVerified())
                    .Select(ConvertRawToScanExcludedUser));

                // SelectMany flattens each verified item into the entries ExpandAdItem returns; an
                // item for which both lookups fail contributes nothing.
                targetSubset.List.AddRange(
                    rawSubset.List
                    .Where(item => item.IsAdVerified())
                    .SelectMany(
                        ExpandAdItem,
                        (item, itemMember) => itemMember));
            }

            return targetSubset;
        }

        private IEnumerable<IExpandedScanExcludedItem> ExpandAdItem(IScanExcludedItem userOrGroup)
        {
            // Callers filter by IsAdVerified first; this check enforces that precondition.
            Guard.CheckTrue(userOrGroup.IsAdVerified(), "userOrGroup.IsAdVerified()");

            var parsedItem = new List<IExpandedScanExcludedItem>();

            ReadOnlyCollection<GroupMember> memberEmails;
            // Proxy addresses are looked up for every verified item, container or not; a failed
            // lookup simply adds nothing.
            if (_arguments.MemberEmailsProvider.TryGetProxyAddressesByGuid(userOrGroup.ItemGuid, out memberEmails))
            {
                parsedItem.AddRange(memberEmails.Select(ConvertGroupMemberToScanExcludedUser));
            }

            ReadOnlyCollection<GroupMember> groupMembers;
            // Group members are fetched only for containers, so a container yields its own
            // addresses followed by its members.
            if (userOrGroup.IsContainer && _arguments.GroupMembersProvider.TryGetGroupMembers(userOrGroup.ItemGuid, out groupMembers))
            {
                parsedItem.AddRange(groupMembers.Select(ConvertGroupMemberToScanExcludedUser));
            }

            _arguments.Logger.Write(EventSeverity.Verbose, $"ExpandAdItem Parsing entry {userOrGroup.ItemGuid}: objects: {parsedItem.Select(user => $"({user.Email}, {user.LegacyExchangeDn})").JoinToString("; ")}");

            return parsedItem;
        }

        private IExpandedScanExcludedItem ConvertGroupMemberToScanExcludedUser(GroupMember groupMember)
        {
            var scanExcludedUser = _arguments.SubsetTypeManager.CreateObject<IExpandedScanExcludedItem>();
            scanExcludedUser.LegacyExchangeDn = groupMember.LegacyExchangeDn;
            scanExcludedUser.Email = groupMember.Email;
            scanExcludedUser.DisplayName = groupMember.DisplayName;
            return scanExcludedUser;
        }

        private IExpandedScanExcludedItem ConvertRawToScanExcludedUser(IScanExcludedItem value)
        {
            var scanExcludedUser = _arguments.SubsetTypeManager.CreateObject<IExpandedScanExcludedItem>();
            // The single raw value fills all four fields. For example, a raw entry "abc" gets
            // Email, LegacyExchangeDn, DisplayName and MailboxFolderName all equal to "abc".
            scanExcludedUser.LegacyExchangeDn = scanExcludedUser.Email = scanExcludedUser.DisplayName = scanExcludedUser.MailboxFolderName = value.RawExclusionValue;
            return scanExcludedUser;
        }

        private static readonly IEqualityComparer<IExpandedScanExcludedItem> ExcludedUserEqualityComparer
            = new ScanExcludedUserEqualityComparer();

        /// <summary>
        /// Two entries are equal when both Email and LegacyExchangeDn match ignoring case, with
        /// null treated as empty; DisplayName and MailboxFolderName are ignored. For example,
        /// ("A@x", null) equals ("a@X", "").
        /// </summary>
        private class ScanExcludedUserEqualityComparer : IEqualityComparer<IExpandedScanExcludedItem>
        {
            public bool Equals(IExpandedScanExcludedItem x, IExpandedScanExcludedItem y)
            {
                // Two nulls are equal; a null and a non-null entry are not.
                if (x == null || y == null)
                {
                    return ReferenceEquals(x, y);
                }

                var xEmail = x.Email ?? string.Empty;
                var yEmail = y.Email ?? string.Empty;
                if (string.Compare(xEmail, yEmail, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    var xLegacyExchnageDn = x.LegacyExchangeDn ?? string.Empty;
                    var yLegacyExchnageDn = y.LegacyExchangeDn ?? string.Empty;
                    return string.Compare(xLegacyExchnageDn, yLegacyExchnageDn, StringComparison.OrdinalIgnoreCase) == 0;
                }

                return false;
            }

            public int GetHashCode(IExpandedScanExcludedItem obj)
            {
                var emailHash = (obj.Email ?? string.Empty).GetHashCode();
                var legacyExchangeDnHash = (obj.LegacyExchangeDn ?? string.Empty).GetHashCode();
                return emailHash ^ legacyExchangeDnHash;
            }
        }

        private static bool SetsAreDifferent(IEnumerable<IExpandedScanExcludedItem> left, IEnumerable<IExpandedScanExcludedItem> right)
        {
            // Except yields the distinct elements of one side that are missing from the other, so
            // checking both directions finds additions and removals. For example, {A, B} against
            // {A, C} differs in both directions.
            return left.Except(right, ExcludedUserEqualityComparer).Any()
                || right.Except(left, ExcludedUserEqualityComparer).Any();
        }

        private void NotifySubsetChanged()
        {
            // The raiser receives a predicate that matches only this provider's SettingsType.
            _arguments.SubsetUpdatedEventRaiser.RaiseSubsetUpdatedEvent(IsTypeCompatibleWith);
        }

        private bool IsTypeCompatibleWith(Type type)
        {
            return type == SettingsType;
        }
    }
}

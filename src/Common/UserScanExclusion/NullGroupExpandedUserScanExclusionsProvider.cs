/*
 * Read-only storage that has no data: Load always reports the subset as unavailable, and Save
 * always throws NotSupportedException.
 */
using System;
using Configuration.SecurityForExchange.ScanExcludedItem;
using Enterprise.Configuration.Storage;

namespace Common.UserScanExclusion
{
    public class NullGroupExpandedUserScanExclusionsProvider : ISubsetStorage
    {
        public SubsetLoadingResult Load()
        {
            return SubsetLoadingResult.SubsetIsUnavailable;
        }

        public void Save(object settings)
        {
            throw new NotSupportedException();
        }

        public Type SettingsType => typeof(IScanExcludedUser);
    }
}

using Configuration.SecurityForExchange.ScanExcludedItem;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    /// <summary>
    /// Obsolete. Users excluded from antispam filtering.
    /// </summary>
    [ObsoleteSubset]
    public interface IAntispamUserScanExclusions : IEntityListSettings<IScanExcludedUser>
    {
    }
}

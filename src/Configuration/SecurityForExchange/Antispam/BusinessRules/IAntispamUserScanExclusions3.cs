using Configuration.SecurityForExchange.ScanExcludedItem;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    /// <summary>
    /// Users, groups and containers excluded from antispam filtering.
    /// </summary>
    public interface IAntispamUserScanExclusions3 : IEntityListSettings<IScanExcludedItem>
    {
    }
}

using Configuration.SecurityForExchange.ScanExcludedItem;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Antivirus
{
    /// <summary>
    /// Users, groups and containers excluded from scanning, as the current exclusion settings keep them.
    /// </summary>
    public interface IAntivirusItemScanExclusions : IEntityListSettings<IScanExcludedItem>
    {
    }
}

using Configuration.SecurityForExchange.ScanExcludedItem;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    /// <summary>
    /// The antispam user scan exclusions with groups and containers expanded to their members.
    /// </summary>
    public interface IGroupExpandedAntispamUserScanExclusions : IEntityListSettings<IExpandedScanExcludedItem>
    {
    }
}

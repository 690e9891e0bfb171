using Configuration.SecurityForExchange.ScanExcludedItem;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Antivirus
{
    /// <summary>
    /// The antivirus item scan exclusions with groups and containers expanded to their members.
    /// </summary>
    public interface IGroupExpandedAntivirusUserScanExclusions : IEntityListSettings<IExpandedScanExcludedItem>
    {
    }
}

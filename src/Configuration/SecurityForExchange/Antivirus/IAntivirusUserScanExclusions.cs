using Configuration.SecurityForExchange.ScanExcludedItem;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Antivirus
{
    /// <summary>
    /// Users excluded from scanning, as the second (obsolete) exclusion settings keep them.
    /// </summary>
    public interface IAntivirusUserScanExclusions : IEntityListSettings<IScanExcludedUser>
    {
    }
}

using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Miscellaneous;

namespace Configuration.SecurityForExchange.Antivirus
{
    /// <summary>
    /// File masks excluded from antivirus scanning.
    /// </summary>
    public interface IAntivirusExcludedFileMasksSettings : IEntityListSettings<IFileMask>
    {
    }
}

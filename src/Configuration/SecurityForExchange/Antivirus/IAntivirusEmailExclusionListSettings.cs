using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Miscellaneous;

namespace Configuration.SecurityForExchange.Antivirus
{
    /// <summary>
    /// Email addresses excluded from scanning, as the first (obsolete) exclusion settings keep them.
    /// </summary>
    public interface IAntivirusEmailExclusionListSettings : IEntityListSettings<IEmailListItem>
    {
    }
}

using Enterprise.Configuration;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Miscellaneous;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    /// <summary>
    /// Obsolete. Recipient addresses excluded from antispam filtering.
    /// </summary>
    [ObsoleteSubset]
    public interface IAntispamEmailExclusionListSettings : IEntityListSettings<IEmailListItem>
    {
    }
}

using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Miscellaneous;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
    /// <summary>
    /// Sender addresses never treated as spam.
    /// </summary>
    public interface IAntispamEmailWhitelistSettings : IEntityListSettings<IEmailListItem>
    {
    }
}

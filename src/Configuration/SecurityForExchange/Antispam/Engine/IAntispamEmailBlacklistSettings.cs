using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Miscellaneous;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
    /// <summary>
    /// Sender addresses always treated as spam.
    /// </summary>
    public interface IAntispamEmailBlacklistSettings : IEntityListSettings<IEmailListItem>
    {
    }
}

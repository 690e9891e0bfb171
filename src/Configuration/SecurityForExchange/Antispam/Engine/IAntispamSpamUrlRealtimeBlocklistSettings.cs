using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
    /// <summary>
    /// Realtime block lists of spam URLs the antispam engine queries.
    /// </summary>
    public interface IAntispamSpamUrlRealtimeBlocklistSettings : IEntityListSettings<IDnsListItem>
    {
    }
}

using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
    /// <summary>
    /// DNS block lists the antispam engine queries.
    /// </summary>
    public interface IAntispamDnsBlacklistSettings : IEntityListSettings<IDnsListItem>
    {
    }
}

using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
    /// <summary>
    /// Sender IP addresses always treated as spam.
    /// </summary>
    public interface IAntispamIpBlacklistSettings : IEntityListSettings<IIpListItem>
    {
    }
}

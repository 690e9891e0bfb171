using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
    /// <summary>
    /// Sender IP addresses never treated as spam.
    /// </summary>
    public interface IAntispamIpWhitelistSettings : IEntityListSettings<IIpListItem>
    {
    }
}

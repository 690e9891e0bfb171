/*
 * Holds one engine switch, IsMoebiusEnabled, which is on by default.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
    public interface IMoebiusSettings
    {
        [DefaultPropertyValue(true)]
        bool IsMoebiusEnabled { get; set; }
    }
}

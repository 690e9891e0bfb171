/*
 * Holds one antispam database compiler option, Utf8Mode, which is enabled by default.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
    public interface IAntispamDatabaseCompilerSettings
    {
        [DefaultPropertyValue(true)]
        bool Utf8Mode { get; set; }
    }
}

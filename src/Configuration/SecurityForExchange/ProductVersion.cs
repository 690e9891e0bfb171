/*
 * Holds the fallback product version string and lists Exchange versions, with None first so that
 * the default enum value means no version.
 */
namespace Configuration.SecurityForExchange
{
    public static class ProductVersionSubsetConstants
    {
        public const string DefaultProductVersion = "0.0.0.0";
    }
    public enum MicrosoftExchangeVersion
    {
        None,
        Version2007,
        Version2010,
        Version2010Sp1,
        Version2010Sp2,
        Version2010Sp3,
        Version2013,
        Version2013Cu1,
        Version2013Cu2,
    }
}

/*
 * Constant 1, used as the default for the version setting.
 */
namespace Enterprise.Configuration.Subsets.Antivirus
{
    public static class DefaultVsapiVersion
    {
        public const uint Value = 1;
    }
}

/*
 * Relative folder names; the profiles folder sits inside the override folder, and both use
 * backslash separators.
 */
namespace Common.Configuration
{
    /// <summary>
    /// Represents product relative paths.
    /// </summary>
    public static class Paths
    {
        public const string StubInstallationProfilesSubFolder = @"override\profiles";
        public const string OverriddenConfigurationStorageSubFolder = @"override";

        public const string IocConfigFolder = "Ioc.Config";
    }
}

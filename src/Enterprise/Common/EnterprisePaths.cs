/*
 * Holds the folder names for configuration and logs, without path separators.
 */
namespace Enterprise.Common
{
    public static class EnterprisePaths
    {
        public const string ConfigurationFolder = "Configuration";
        public const string Logs = "logs";
    }
}

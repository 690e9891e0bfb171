using Enterprise.Common.Utilities;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Enterprise.Logging
{
    /// <summary>
    /// Helpers for initializing logging infrastructure.
    /// </summary>
    public static class LoggingHelpers
    {
        /// <summary>
        /// Creates the default product configuration for logs loggers (local and distributed).
        /// </summary>
        /// <param name="installationPathResolver">The installation path resolver.</param>
        /// <param name="logFilePrefix">Log file prefix.</param>
        /// <param name="defaultLoggingComponentid">Default logging component ID.</param>
        /// <returns>An instance of <see cref="LoggerConfiguration"/>.</returns>
        public static LoggerConfiguration CreateProductLogsLoggerConfiguration(IPathResolver installationPathResolver, string logFilePrefix, string defaultLoggingComponentid)
        {
            var loggerConfiguration = new LoggerConfiguration();
            loggerConfiguration.LogPath = installationPathResolver.Resolve("logs");
            // With prefix "app", files matching "app*" belong to this logger. New files are named
            // "app" plus the date formatted by NamingPattern, with a ".log" extension.
            loggerConfiguration.MatchPattern = logFilePrefix + "*";
            loggerConfiguration.NamingPattern = logFilePrefix + "{0:yyyyddMM}";
            loggerConfiguration.LogExtension = ".log";
            loggerConfiguration.Autoflush = true;
            // Autoflush, the file count limit and archiving are fixed here and are not taken from
            // settings.
            loggerConfiguration.FileCountLimit = 100;
            loggerConfiguration.ArchiveEnabled = true;
            loggerConfiguration.DefaultCategory = defaultLoggingComponentid;
            return loggerConfiguration;
        }
    }
}

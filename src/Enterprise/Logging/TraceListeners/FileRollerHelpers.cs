/*
 * Converts logger settings into roller settings and opens a fresh log file for writing.
 * MakeRollingLoggerConfiguration copies the shared logger settings into an interval configuration
 * with the interval fixed to Day. MakeFileRollerConfiguration copies the per-file settings, and
 * the interval, into a roller configuration. TryOpen steps through sequence-numbered names until
 * it creates a file that does not exist yet, or gives up after repeated open failures.
 */
namespace Enterprise.Logging.TraceListeners
{
    using System;
    using System.Globalization;
    using System.IO;
    using Enterprise.Common;
    using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

    public static class FileRollerHelpers
    {
        public static FileRollerConfiguration MakeFileRollerConfiguration(
            this IntervalFileRollingLoggerConfiguration configuration)
        {
            AdvancedGuard.CheckValuesNotNull(new { configuration });
            var fileRollerConfiguration = configuration.MakeFileRollerConfiguration<FileRollerConfiguration>();
            // The generic helper only knows the base type, so the interval is copied here.
            fileRollerConfiguration.RollInterval = configuration.RollInterval;
            return fileRollerConfiguration;
        }

        public static IntervalFileRollingLoggerConfiguration MakeRollingLoggerConfiguration(
            this FileRollingLoggerConfigurationBase configuration)
        {
            AdvancedGuard.CheckValuesNotNull(new { configuration });
            var roller = new IntervalFileRollingLoggerConfiguration();
            // Only the settings below are copied. NamingPattern, LogExtension and
            // FileSizeLimitInKb keep their defaults of null, null and 0 in the result.
            roller.Autoflush = configuration.Autoflush;
            roller.LogPath = configuration.LogPath;
            roller.MatchPattern = configuration.MatchPattern;
            roller.ArchiveEnabled = configuration.ArchiveEnabled;
            roller.TotalFileSizeLimitInMb = configuration.TotalFileSizeLimitInMb;
            roller.TotalFileCountLimit = configuration.TotalFileCountLimit;
            roller.RollInterval = RollInterval.Day;
            return roller;
        }

        public static RollingFlatFileTraceListener.TallyKeepingFileStreamWriter TryOpen(
            string directory,
            string namingPattern,
            string extension,
            DateTime timestamp,
            System.Text.Encoding encoding)
        {
            // Starts at -1 so the first increment gives 0, which FormFilename turns into a name
            // without a suffix.
            int sequenceNumber = -1;
            int retryNumber = 0;
            const int MaxRetryCount = 10;
            do
            {
                ++sequenceNumber;
                // Placeholder {0} in the pattern is the timestamp and {1} is the suffix placed
                // before the extension. For example, app-{0:yyyyMMdd} with .log gives
                // app-<date>.log for sequence 0 and app-<date>[2].log for sequence 2.
                string fileName = FormFilename(namingPattern + "{1}" + extension, timestamp, sequenceNumber);
                string fullFileName = Path.Combine(directory, fileName);
                // A name that already exists, or whose .zip archive exists, is skipped without
                // counting as a retry. A long run of taken names therefore does not use up the ten
                // attempts.
                if (File.Exists(fullFileName)) continue;
                if (File.Exists(fullFileName + ".zip")) continue;
                FileStream stream;
                try
                {
                    // CreateNew fails if another writer created the file after the existence
                    // checks. Any failure counts as a retry and moves on to the next sequence
                    // number. FileShare.Read still lets readers open the file.
                    stream = File.Open(fullFileName, FileMode.CreateNew, FileAccess.Write, FileShare.Read);
                }
                catch (Exception)
                {
                    ++retryNumber;
                    continue;
                }
                return new RollingFlatFileTraceListener.TallyKeepingFileStreamWriter(stream, encoding);
            } while (retryNumber < MaxRetryCount);
            // Returned after ten failed opens, so callers must handle null.
            return null;
        }

        static T MakeFileRollerConfiguration<T>(
            this FileRollingLoggerConfigurationBase configuration)
            where T: FileRollerConfigurationBase, new()
        {
            AdvancedGuard.CheckValuesNotNull(new { configuration });
            var fileRollerConfiguration = new T();
            fileRollerConfiguration.LogPath = configuration.LogPath;
            fileRollerConfiguration.NamingPattern = configuration.NamingPattern;
            fileRollerConfiguration.LogExtension = configuration.LogExtension;
            fileRollerConfiguration.FileSizeLimitInKb = configuration.FileSizeLimitInKb;
            return fileRollerConfiguration;
        }

        static string FormFilename(string namingPattern, DateTime timestamp, int sequenceNumber)
        {
            // The name is formatted with the invariant culture first, and environment variables
            // are expanded afterwards.
            return EnvironmentHelper.ReplaceEnvironmentVariables(
                string.Format(
                    CultureInfo.InvariantCulture,
                    namingPattern,
                    timestamp,
                    sequenceNumber == 0 ? string.Empty : "[" + sequenceNumber + "]"));
        }
    }
}

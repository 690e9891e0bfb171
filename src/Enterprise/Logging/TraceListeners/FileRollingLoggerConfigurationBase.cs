/*
 * Settings for a rolling file logger: per-file naming, extension and size; the folder and the
 * match pattern used to find existing logs; archiving; and total count and size limits, which
 * FileCleanuper ignores when they are zero or negative.
 */
namespace Enterprise.Logging.TraceListeners
{
    public class FileRollingLoggerConfigurationBase
    {
        public bool Autoflush { get; set; }

        public string NamingPattern { get; set; }

        public string MatchPattern { get; set; }

        public string LogExtension { get; set; }

        public string LogPath { get; set; }

        public int FileSizeLimitInKb { get; set; }

        public bool ArchiveEnabled { get; set; }

        public int TotalFileSizeLimitInMb { get; set; }

        public int TotalFileCountLimit { get; set; }
    }
}

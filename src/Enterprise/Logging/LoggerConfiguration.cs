/*
 * A plain settings bag for file loggers that says where log files go, how they are named and
 * matched, whether they are flushed and archived, and how many are kept.
 */
namespace Enterprise.Logging
{
    public class LoggerConfiguration
    {
        public string NamingPattern { get; set; }

        public string MatchPattern { get; set; }

        public string LogExtension { get; set; }

        public string LogPath { get; set; }

        public bool Autoflush { get; set; }

        public int FileCountLimit { get; set; }
        
        public bool ArchiveEnabled { get; set; }

        public string DefaultCategory { get; set; }
    }
}

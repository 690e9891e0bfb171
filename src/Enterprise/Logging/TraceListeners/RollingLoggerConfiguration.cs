namespace Enterprise.Logging.TraceListeners
{
    /// <summary>
    /// The two total limits disable their check when zero or below.
    /// </summary>
    public class RollingLoggerConfiguration
    {
        public bool Autoflush { get; set; }

        /// <summary>
        ///    Gets or sets the Log Path.
        /// </summary>
        /// <value>
        ///    The Log Path.
        /// </value>
        public string LogPath { get; set; }

        /// <summary>
        ///    Gets or sets the Match Pattern.
        /// </summary>
        /// <value>
        ///    The Match Pattern.
        /// </value>
        public string MatchPattern { get; set; }

        /// <summary>
        ///    Gets or sets if the archive is enabled.
        /// </summary>
        /// <value>
        ///    Gets or sets if the archive is enabled.
        /// </value>
        public bool ArchiveEnabled { get; set; }

        public int TotalFileSizeLimitInMb { get; set; }

        public int TotalFileCountLimit { get; set; }
    }
}

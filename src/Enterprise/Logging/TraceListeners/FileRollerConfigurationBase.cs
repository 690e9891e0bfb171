/*
 * Holds the settings a file roller needs: target folder, file name pattern, extension and per-file
 * size limit.
 */
namespace Enterprise.Logging.TraceListeners
{
    public class FileRollerConfigurationBase
    {
        public int FileSizeLimitInKb { get; set; }

        public string LogPath { get; set; }

        public string NamingPattern { get; set; }

        public string LogExtension { get; set; }
    }
}

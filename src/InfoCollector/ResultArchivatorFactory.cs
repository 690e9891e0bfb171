/*
 * Creates the destination archive, which splits collected data across several zip files by rules.
 * Data from the info collector itself, the environment collector and the product configuration
 * collector goes to the main archive path; logs collector data goes to paths derived from it with
 * a suffix for event logs, DLLs, recent logs and old logs. Overwriting an existing archive goes
 * through Utils.ConfirmOverwritingExistingArchive.
 */
using System.IO;
using Enterprise.InfoCollector.Archiving;
using Enterprise.InfoCollector;
using Enterprise.InfoCollector.Data;

using InfoCollector.InfoCollectors;

namespace InfoCollector
{
    public static class ResultArchivatorFactory
    {
        public const string InfoCollectorName = "InfoCollector";

        const string WindowsEventLogs = "-WindowsEventLogs";
        const string ProductDlls      = "-ProductDlls";
        const string RecentProductLogs  = "-ProductLogs (Recent)";
        const string AncientProductLogs = "-ProductLogs (Old)";

        public static IArchive CreateInstance(string folder, string mainArchiveFileName)
            {
            var archivePath = Path.Combine(folder, mainArchiveFileName);

            // Fresh collector instances are built only to read their Name, so the rules match
            // whatever names those collectors report, including names taken from culture-dependent
            // resources.
            var environmentataCollector = new EnvironmentInfoCollector().Name;
            var productConfigurationCollector = new ProductConfigurationCollector().Name;

            return new MultiFileArchive(
                folder,
                new [] {
                    When.CollectorName.In(InfoCollectorName, environmentataCollector, productConfigurationCollector).Then.PutIn(archivePath),
                    When.CollectorName.Is(new LogsCollector().Name).And.DataType.Is("evt").Then.PutIn(archivePath).WithSuffix(WindowsEventLogs),
                    When.CollectorName.Is(new LogsCollector().Name).And.DataType.Is("dll").Then.PutIn(archivePath).WithSuffix(ProductDlls),
                    When.CollectorName.Is(new LogsCollector().Name).And.FileModifiedRecently.Then.PutIn(archivePath).WithSuffix(RecentProductLogs),
                    When.CollectorName.Is(new LogsCollector().Name).And.FileModifiedLongAgo.Then.PutIn(archivePath).WithSuffix(AncientProductLogs)
                },
                fileName => Utils.ConfirmOverwritingExistingArchive("ObsaVel", fileName),
                new ZipArchiveFactory());
            }

        /// <summary>
        /// Returns a new logic object on each access, so each rule is built on its own instance.
        /// </summary>
        static ArchivePartitioningLogic When { get { return new ArchivePartitioningLogic(); } }
        }
    }

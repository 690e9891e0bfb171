/*
 * Supplies fixed default user settings: en-US culture, an archive in the working directory, and
 * every known collector selected with all of its attributes.
 */
using System.Collections.Generic;
using System.Resources;
using System.Linq;

namespace InfoCollector.Miscellaneous
{
    internal class StandardUserSettingsReader : IUserSettingsReader
    {
        #region IUserSettingsReader members

        /// <summary>
        /// The culture name to use, for example en-US.
        /// </summary>
        public string CultureName
        {
            get { return "en-US"; }
        }

        /// <summary>
        /// Writes RenviliaInfo.zip into the current working directory.
        /// </summary>
        public TargetArchiveSettings ArchiveSettings
        {
            get {
                // A new settings object is created on every read, so changes a caller makes to it
                // are not seen by later reads.
                var settings = new TargetArchiveSettings();
                settings.FolderPath = ".";
                settings.MainArchiveName = "RenviliaInfo.zip";
                return settings;
            }
        }

        public IDictionary<InfoCollector.InfoCollectors.IInfoAspectCollector, IEnumerable<Enterprise.InfoCollector.IConfigurableInfoAspectUnit>> SelectedCollectors
        {
            get {
                // Each collector maps to its full Attributes, so everything it offers is selected;
                // for LogsCollector this also triggers its one-time gatherer discovery.
                return KnownCollectorsDepository.Collectors.ToDictionary(collector => collector, collector => collector.Attributes);
            }
        }
        #endregion
    }
}

using System.ComponentModel;

using Enterprise.InfoCollector;


namespace InfoCollector.PropertyGridHelpers
{
    /// <summary>
    /// Aggregates info about the info gathered by the application into one place for GUI to make
    /// it easier to display.
    /// </summary>
    internal class InfoTargetSettings
    {
        /// <summary>
        /// Gets/sets archive settings.
        /// </summary>
        [TypeConverter( typeof(ExpandableObjectConverterHelper<TargetArchiveSettings> ) )]
        [ResourceCategory( "ArchivingAndDeliverySettings" )]
        [ResourceDisplayName( "ArchiveSettingsDisplayName" )]
        [ResourceDescription( "ArchiveSettingsDescr" )]
        public TargetArchiveSettings ArchiveSettings { get; set; }
    }
}

/*
 * Cluster-stored settings that choose the action for infected, protected and corrupted objects,
 * and whether an original copy goes to backup.
 */
namespace Enterprise.Configuration.Subsets.Antivirus
{
    [Storage.ClusterStored]
    public interface IAntivirusActionSettings
    {
        /// <summary>
        /// Defaults to Clean; the next two properties use the restricted enum, which has no Clean.
        /// </summary>
        [DefaultPropertyValue(AntivirusAction.Clean)]
        AntivirusAction Infected { get; set; }

        [DefaultPropertyValue(AntivirusRestrictedAction.Skip)]
        AntivirusRestrictedAction Protected { get; set; }

        [DefaultPropertyValue(AntivirusRestrictedAction.Skip)]
        AntivirusRestrictedAction Corrupted { get; set; }

        [DefaultPropertyValue(true)]
        bool SaveOriginalCopyToBackup { get; set; }
    }
}

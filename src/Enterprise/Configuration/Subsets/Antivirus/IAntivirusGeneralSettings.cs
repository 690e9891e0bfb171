/*
 * Cluster-stored switch for protection, off by default.
 */
namespace Enterprise.Configuration.Subsets.Antivirus
{
    [Storage.ClusterStored]
    public interface IAntivirusGeneralSettings
    {
        [DefaultPropertyValue(false)]
        bool ProtectionEnabled { get; set; }
    }
}

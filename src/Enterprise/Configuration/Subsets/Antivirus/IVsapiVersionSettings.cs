/*
 * File-stored version number that defaults to the shared constant value 1.
 */
namespace Enterprise.Configuration.Subsets.Antivirus
{
    [Storage.FileStored]
    public interface IVsapiVersionSettings
    {
        [DefaultPropertyValue(DefaultVsapiVersion.Value)]
        uint Version { get; set; }
    }
}

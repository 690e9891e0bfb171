/*
 * File-stored flag for using a proxy, with no default attribute.
 */
namespace Enterprise.Configuration.Subsets.Cytazo
{
    [Storage.FileStored]
    public interface ICytazoConnectionSettings
    {
        bool UseProxy { get; set; }
    }
}

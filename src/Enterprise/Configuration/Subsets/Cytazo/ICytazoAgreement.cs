/*
 * File-stored flag recording acceptance of the agreement, false by default.
 */
namespace Enterprise.Configuration.Subsets.Cytazo
{
    [Storage.FileStored]
    public interface ICytazoAgreement
    {
        [DefaultPropertyValue(false)]
        bool IsCytazoAgreementAccepted { get; set; }
    }
}

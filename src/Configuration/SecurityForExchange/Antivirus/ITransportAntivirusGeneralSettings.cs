using Enterprise.Configuration.Subsets.Antivirus;

namespace Configuration.SecurityForExchange.Antivirus
{
    /// <summary>
    /// Antivirus general settings of the transport (hub) protection.
    /// </summary>
    public interface ITransportAntivirusGeneralSettings : IAntivirusGeneralSettings
    {
    }
}

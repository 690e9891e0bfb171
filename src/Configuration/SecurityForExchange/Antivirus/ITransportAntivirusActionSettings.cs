using Enterprise.Configuration.Subsets.Antivirus;

namespace Configuration.SecurityForExchange.Antivirus
{
    /// <summary>
    /// Antivirus actions of the transport (hub) protection.
    /// </summary>
    public interface ITransportAntivirusActionSettings : IAntivirusActionSettings
    {
    }
}

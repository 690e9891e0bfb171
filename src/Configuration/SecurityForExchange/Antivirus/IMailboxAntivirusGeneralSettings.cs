using Enterprise.Configuration.Subsets.Antivirus;

namespace Configuration.SecurityForExchange.Antivirus
{
    /// <summary>
    /// Antivirus general settings of the mailbox protection.
    /// </summary>
    public interface IMailboxAntivirusGeneralSettings : IAntivirusGeneralSettings
    {
    }
}

using Enterprise.Configuration.Subsets.Antivirus;

namespace Configuration.SecurityForExchange.Antivirus
{
    /// <summary>
    /// Antivirus actions of the mailbox protection.
    /// </summary>
    public interface IMailboxAntivirusActionSettings : IAntivirusActionSettings
    {
    }
}

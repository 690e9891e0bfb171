/*
 * Describes a scan exclusion entry through its email, legacy Exchange DN, mailbox folder name and
 * display name.
 */
namespace Configuration.SecurityForExchange.ScanExcludedItem
{
    public interface IExpandedScanExcludedItem
    {
        string Email { get; set; }

        string LegacyExchangeDn { get; set; }

        string MailboxFolderName { get; set; }

        string DisplayName { get; set; }
    }
}

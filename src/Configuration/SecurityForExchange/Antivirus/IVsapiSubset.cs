/*
 * Exposes the VSAPI switch, the attachment-only background scanning flag and the scanning thread
 * count, none with a declared default.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IVsapiSubset
    {
        bool Enabled { get; set; }

        bool BackgroundScanningAttachmentMessagesOnly { get; set; }

        int ScanningThreads { get; set; }
    }
}

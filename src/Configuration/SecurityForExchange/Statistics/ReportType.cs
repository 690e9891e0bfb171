/*
 * Lists report types: antispam, antivirus for mailbox and antivirus for transport, exposed to COM
 * under a fixed GUID.
 */
using System.Runtime.InteropServices;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Statistics
{
    [Guid("6FA9A24F-78AD-4A64-8CBE-E099484E6A9F")]
    [EnumLocalizerType(typeof(ReportTypeLocalizer))]
    [ComVisible(true)]
    public enum ReportType
    {
        Antispam,
        AntivirusForMailbox,
        AntivirusForTransport
    }
}

/*
 * Lists the two report detail levels, Standard and Detailed, exposed to COM under a fixed GUID
 * with localized names.
 */
using System.Runtime.InteropServices;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Statistics
{
    [Guid("8BD3A068-7E04-49EE-86D6-3A808A40CF88")]
    [ComVisible(true)]
    [EnumLocalizerType(typeof(ReportDetalizationLocalizer))]
    public enum ReportDetalization
    {
        Standard,
        Detailed
    }
}

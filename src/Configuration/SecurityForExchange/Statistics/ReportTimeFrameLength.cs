/*
 * Lists report time frame lengths of a day, a week or a month; the enum is COM-visible and
 * localized.
 */
using System.Runtime.InteropServices;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Statistics
{
    [EnumLocalizerType(typeof(ReportTimeFrameLengthLocalizer))]
    [ComVisible(true)]
    public enum ReportTimeFrameLength
    {
        Day,
        Week,
        Month
    }
}

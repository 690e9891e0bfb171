/*
 * Chooses a report's scope: all servers in a profile, or a standalone or clustered server. The
 * enum is COM-visible with a fixed GUID.
 */
using System.Runtime.InteropServices;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Statistics
{
    [Guid("3EC53BE1-B780-42B8-B9B5-7A4EE03CB289")]
    [EnumLocalizerType(typeof(ReportAreaLocalizer))]
    [ComVisible(true)]
    public enum ReportArea
    {
        AllServersInProfile,
        StandaloneOrCluster
    }
}

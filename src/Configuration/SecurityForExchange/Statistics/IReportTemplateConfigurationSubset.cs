/*
 * Holds settings shared by report templates: name, detail level, time frame, delivery to the
 * administrator or to a custom list, and the host that generates reports. Defaults are Standard
 * detail over one Day, with both delivery options off.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Statistics
{
    public interface IReportTemplateConfigurationSubset
    {
        [DefaultPropertyValue("")]
        string Name { get; set; }

        [DefaultPropertyValue(ReportDetalization.Standard)]
        ReportDetalization Detalization { get; set; }

        [DefaultPropertyValue(ReportTimeFrameLength.Day)]
        ReportTimeFrameLength TimeFrameLength { get; set; }

        [DefaultPropertyValue(false)]
        bool SendToAdministrator { get; set; }

        [DefaultPropertyValue(false)]
        bool SendToCustomNotificationList { get; set; }

        [DefaultPropertyValue("")]
        string CustomNotificationList { get; set; }

        [DefaultPropertyValue("")]
        string ReportGenerationServerHostName { get; set; }
    }
}

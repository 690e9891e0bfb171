/*
 * Extends the common report template with a report type that defaults to AntivirusForMailbox.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Statistics
{
    public interface IQuickReportTemplateSubset : IReportTemplateConfigurationSubset
    {
        [DefaultPropertyValue(ReportType.AntivirusForMailbox)]
        ReportType ReportType { get; set; }
    }
}

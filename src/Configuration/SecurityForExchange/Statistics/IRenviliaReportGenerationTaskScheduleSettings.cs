/*
 * Combines identity and base report task settings with the report area, detail level and report
 * type used by a scheduled generation task.
 */
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Statistics;

namespace Configuration.SecurityForExchange.Statistics
{
    public interface IRenviliaReportGenerationTaskScheduleSettings :
        IIdentifiable, IReportGenerationTaskSettingsBase
    {
        ReportArea ReportArea { get; set; }

        ReportDetalization ReportDetalization { get; set; }

        ReportType ReportType { get; set; }
    }
}

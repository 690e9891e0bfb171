using Configuration.SecurityForExchange.GlobalStorage;

namespace Configuration.SecurityForExchange.Statistics
{
    /// <summary>
    /// The report generation task subsets of every server.
    /// </summary>
    public interface IGlobalRenviliaReportGenerationTaskScheduleSettingsSubset : IGlobalListSubset<IRenviliaReportGenerationTaskScheduleSettingsSubset>
    {
    }
}

using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Statistics
{
    /// <summary>
    /// The report generation tasks of one server, identified by the server identifier.
    /// </summary>
    public interface IRenviliaReportGenerationTaskScheduleSettingsSubset : IIdentifiable
    {
    }
}

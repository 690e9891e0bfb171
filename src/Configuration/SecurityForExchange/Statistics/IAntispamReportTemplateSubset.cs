namespace Configuration.SecurityForExchange.Statistics
{
    /// <summary>
    /// Template of the scheduled antispam report.
    /// </summary>
    public interface IAntispamReportTemplateSubset : IScheduledReportTemplateSubset
    {
    }
}

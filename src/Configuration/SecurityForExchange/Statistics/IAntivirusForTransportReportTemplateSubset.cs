namespace Configuration.SecurityForExchange.Statistics
{
    /// <summary>
    /// Template of the scheduled transport antivirus report.
    /// </summary>
    public interface IAntivirusForTransportReportTemplateSubset : IScheduledReportTemplateSubset
    {
    }
}

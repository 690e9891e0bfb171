namespace Configuration.SecurityForExchange.Statistics
{
    /// <summary>
    /// Template of the scheduled mailbox antivirus report.
    /// </summary>
    public interface IAntivirusForMailboxReportTemplateSubset : IScheduledReportTemplateSubset
    {
    }
}

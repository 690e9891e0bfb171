using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Statistics
{
    /// <summary>
    /// Obsolete. Template of the scheduled antivirus report.
    /// </summary>
    [ObsoleteSubset]
    public interface IAntivirusReportTemplateSubset : IScheduledReportTemplateSubset
    {
    }
}

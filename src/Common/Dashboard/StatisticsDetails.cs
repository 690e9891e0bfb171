/*
 * Groups dashboard statistics into per-date series for mailbox antivirus and transport antivirus,
 * plus the antispam details. The parameterless constructor supplies zero-length arrays and an
 * empty antispam object, so consumers can iterate without null checks. The full constructor
 * rejects a null for any argument but accepts empty arrays.
 */
using Enterprise.Common;

namespace Common.Dashboard
{
  public class StatisticsDetails
  {
    public StatisticsDetails()
    {
      MailboxAntivirusStatistics = new DatedVerdictStatistics[0];
      TransportAntivirusStatistics = new DatedVerdictStatistics[0];
      AntispamStatisticsDetails = new AntispamStatisticsDetails();
    }

    public StatisticsDetails(DatedVerdictStatistics[] mailboxAntivirusStatistics,
      DatedVerdictStatistics[] transportAntivirusStatistics, AntispamStatisticsDetails antispamStatisticsDetails)
    {
      AdvancedGuard.CheckValuesNotNull(new {mailboxAntivirusStatistics, transportAntivirusStatistics, antispamStatisticsDetails});
      MailboxAntivirusStatistics = mailboxAntivirusStatistics;
      TransportAntivirusStatistics = transportAntivirusStatistics;
      AntispamStatisticsDetails = antispamStatisticsDetails;
    }

    // Mailbox AV statistics
    public DatedVerdictStatistics[] MailboxAntivirusStatistics { get; set; }

    // Transport AV statistics
    public DatedVerdictStatistics[] TransportAntivirusStatistics { get; set; }

    // Antispam statistics
    public AntispamStatisticsDetails AntispamStatisticsDetails { get; set; }
  }
}

/*
 * Holds the antispam dashboard figures: content reputation counters plus a series of verdict
 * statistics by date. The parameterless constructor fills both with empty defaults, using a
 * zero-length array rather than null. The other constructor rejects null for either argument.
 */
using Enterprise.Common;

namespace Common.Dashboard
{
  public class AntispamStatisticsDetails
  {
    public AntispamStatisticsDetails()
    {
      ContentReputationStatistics = new ContentReputationStatistics();
      DatedVerdictStatistics = new DatedVerdictStatistics[0];
    }

    public AntispamStatisticsDetails(ContentReputationStatistics contentReputationStatistics,
      DatedVerdictStatistics[] datedVerdictStatistics)
    {
      AdvancedGuard.CheckValuesNotNull(new { contentReputationStatistics, datedVerdictStatistics });
      ContentReputationStatistics = contentReputationStatistics;
      DatedVerdictStatistics = datedVerdictStatistics;
    }

    public ContentReputationStatistics ContentReputationStatistics { get; set; }

    public DatedVerdictStatistics[] DatedVerdictStatistics { get; set; }
  }
}

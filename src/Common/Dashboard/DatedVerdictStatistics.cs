/*
 * Pairs a date with its verdict statistics. Both constructors leave Statistics non-null, and the
 * default one uses an empty VerdictStatistics with the date at DateTime's default value.
 */
using System;
using Enterprise.Common;

namespace Common.Dashboard
{
  public class DatedVerdictStatistics
  {
    public DatedVerdictStatistics()
    {
      Statistics = new VerdictStatistics();
    }

    public DatedVerdictStatistics(DateTime date, VerdictStatistics statistics)
    {
      AdvancedGuard.CheckValuesNotNull(new {statistics});
      Date = date;
      Statistics = statistics;
    }

    public DateTime Date { get; set; }

    public VerdictStatistics Statistics { get; set; }
  }
}

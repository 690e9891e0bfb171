/*
 * Counts items by verdict, and Other derives the part of Total that is not Bad, Good or Unchecked.
 */
using Enterprise.Common;

namespace Common.Dashboard
{
  public class VerdictStatistics
  {
    public VerdictStatistics()
    {
    }

    public VerdictStatistics(ulong total, ulong bad, ulong good, ulong @unchecked)
    {
      // The constructor requires Total to be at least Bad + Good + Unchecked. Values assigned
      // through the setters are not checked against this rule.
      Guard.CheckTrue(total >= (bad + good + @unchecked),
        string.Format("Inconsistent values: total({0}) < bad({1}) + good({2}) + @unchecked({3})", total, bad, good, @unchecked));
      Total = total;
      Bad = bad;
      Good = good;
      Unchecked = @unchecked;
    }

    public ulong Total { get; set; }
    public ulong Bad { get; set; }
    public ulong Good { get; set; }
    public ulong Unchecked { get; set; }

    /// <summary>
    /// Example: Total 10, Bad 2, Good 5 and Unchecked 1 give Other 2.
    /// </summary>
    public ulong Other { get { return Total - (Bad + Good + Unchecked); } }

    /// <summary>
    /// Adds field by field through the checking constructor; for example, totals 10 and 4 sum to
    /// 14, and each part is added the same way.
    /// </summary>
    public static VerdictStatistics operator +(VerdictStatistics left, VerdictStatistics right)
    {
      return new VerdictStatistics(
        left.Total + right.Total,
        left.Bad + right.Bad,
        left.Good + right.Good,
        left.Unchecked + right.Unchecked);
    }
  }
}

using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration.Subsets.Scheduling
{
    /// <summary>
    /// Scheduling that allows to configure task to run everyday on at specified time.
    /// </summary>
    public interface IDayTimeDefinedSchedule
    {
        #region DayHour

        /// <summary>
        /// Hour 0 to 23, minute 0 to 59.
        /// </summary>
        [IntRangeValidator(LowerBound = 0, UpperBound = 23)]
        int Hour { get; set; }

        [IntRangeValidator(LowerBound = 0, UpperBound = 59)]
        int Minute { get; set; }

        #endregion DayHour
    }
}

/*
 * Time-of-day schedule plus a period length in days, limited to 1 through 366 and defaulting to 1.
 */
using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration.Subsets.Scheduling
{
    public interface IPeriodOfDaysSchedule : IDayTimeDefinedSchedule
    {
        #region PeriodOfDaysSchedule

        [DefaultPropertyValue(1)]
        [IntRangeValidator(LowerBound = 1, UpperBound = 366)]
        int PeriodOfDaysScheduleLength { get; set; }

        #endregion PeriodOfDaysSchedule
    }
}

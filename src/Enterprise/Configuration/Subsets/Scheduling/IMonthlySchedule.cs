/*
 * Time-of-day schedule plus a day of the month from 1 to 31, defaulting to 1.
 */
using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration.Subsets.Scheduling
{
    public interface IMonthlySchedule : IDayTimeDefinedSchedule
    {
        [DefaultPropertyValue(1)] 
        [IntRangeValidator(LowerBound = 1, UpperBound = 31)]
        int DayOfMonth { get; set; }
    }
}

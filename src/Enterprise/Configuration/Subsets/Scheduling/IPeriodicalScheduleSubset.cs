/*
 * Period type and how many times per period a task runs, with a schedule validator applied to the
 * whole interface.
 */
using Enterprise.Common.Scheduling;
using Enterprise.Configuration.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Enterprise.Configuration.Subsets.Scheduling
{
    [PeriodicalScheduleValidator]
    public interface IPeriodicalScheduleSubset
    {
        PeriodType PeriodType { get; set; }

        /// <summary>
        /// The range comes from Constants, 1 through 360, with a default of 1.
        /// </summary>
        [DefaultPropertyValue(1)]
        [IntRangeValidator(LowerBound = Constants.MinimumNumberOfPeriodsInPeriodicSchedule, UpperBound = Constants.MaximumNumberOfPeriodsInPeriodicSchedule)]
        int TimesPerPeriod { get; set; }
    }
}

/*
 * Returns the next multiple of the period, counted from tick zero, strictly after the lower bound.
 * Runs are aligned to that fixed grid rather than to when scheduling started.
 */
using Enterprise.Common.Helpers;

namespace Enterprise.Common.Scheduling.NextTimeCalculators
{
    public class PeriodicalScheduleNextTimeCalculator : INextTimeCalculator
    {
        readonly PeriodicalSchedule _schedule;
        /// <summary>
        /// Ticks are 100 ns, so a second is 10,000,000 ticks. The entries are one minute, one hour
        /// and one day.
        /// </summary>
        static readonly OneToOneMapper<PeriodType, long> PeriodTypeToPeriodDurationInTicksMap =
            new OneToOneMapper<PeriodType, long>().DefineMapping(PeriodType.Minute, 10L*1000*1000*60).
                DefineMapping(PeriodType.Hour, 10L*1000*1000*60*60).
                DefineMapping(PeriodType.Day, 10L*1000*1000*60*60*24);

        public PeriodicalScheduleNextTimeCalculator(PeriodicalSchedule schedule)
        {
            AdvancedGuard.CheckValuesNotNull(new { schedule });
            _schedule = schedule;
        }

        public System.DateTime GetNextTime(System.DateTime lowerBoundExclusive)
        {
            long periodDurationInTicks = PeriodTypeToPeriodDurationInTicksMap.Map(_schedule.PeriodType);
            long periodInTicks = periodDurationInTicks * _schedule.Period;
            
            // Example with 15 minutes and lower bound 10:07: the count floors to the 10:00 slot,
            // and adding one gives 10:15. A lower bound of exactly 10:15 gives 10:30.
            long ticksMagicSum = lowerBoundExclusive.Ticks / periodInTicks + 1;

            return new System.DateTime(ticksMagicSum * periodInTicks, lowerBoundExclusive.Kind);
        }
    }
}

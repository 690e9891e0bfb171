/*
 * ScheduleType selects which of the three schedule properties applies: each non-Manual value has
 * its own property, and Manual has none.
 */
using Enterprise.Configuration.Subsets.Scheduling;

namespace Enterprise.Configuration.Subsets.Updates
{
	public interface IFrequentScheduleConfiguration
	{
		FrequentScheduleType ScheduleType { get; set; }
		IDaysOfWeekSchedule DaysOfWeekSchedule { get; set; }
		IEveryDaySchedule EveryDaySchedule { get; set; }
		IPeriodicalScheduleSubset PeriodicalSchedule { get; set; }
	}
}

/*
 * Picks which schedule kind in IFrequentScheduleConfiguration applies; Manual has no matching
 * schedule property.
 */
namespace Enterprise.Configuration.Subsets.Updates
{
	public enum FrequentScheduleType 
	{
		Manual,
		Periodical,
		EveryDay,
		SpecifiedDaysOfWeek,
	}
}

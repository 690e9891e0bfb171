/*
 * Sets the antispam updater task defaults: the schedule type is manual, and the periodical
 * schedule is preset to a minute period with TimesPerPeriod set to 5.
 */
using Enterprise.Common.Scheduling;
using Enterprise.Configuration.DefaultValues;

namespace Configuration.SecurityForExchange.Updates
{
	public class AntispamUpdaterDefaultScheduleBuilder : SubsetBuilderBase<IAntispamUpdaterTaskSubset>
	{
		protected override void BuildCode(IAntispamUpdaterTaskSubset blankInstance)
		{
			blankInstance.ScheduleType = Enterprise.Configuration.Subsets.Updates.FrequentScheduleType.Manual;
			blankInstance.PeriodicalSchedule.PeriodType = PeriodType.Minute;
			blankInstance.PeriodicalSchedule.TimesPerPeriod = 5;
		}
	}
}

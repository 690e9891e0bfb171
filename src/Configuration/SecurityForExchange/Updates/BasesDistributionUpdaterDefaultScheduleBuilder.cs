/*
 * Sets the default bases distribution settings: this server is not a bases distributor, the
 * schedule type is manual, and the periodical schedule holds a minute period with TimesPerPeriod
 * set to 5.
 */
using Enterprise.Common.Scheduling;
using Enterprise.Configuration.DefaultValues;
using Enterprise.Configuration.Subsets.Updates;

namespace Configuration.SecurityForExchange.Updates
{
	public class BasesDistributionUpdaterDefaultScheduleBuilder : SubsetBuilderBase<IBasesDistributionSettings>
	{
		protected override void BuildCode(IBasesDistributionSettings blankInstance)
		{
			blankInstance.IsBasesDistributor = false;
			blankInstance.ScheduleType = FrequentScheduleType.Manual; // для примера
			blankInstance.PeriodicalSchedule.PeriodType = PeriodType.Minute;
			blankInstance.PeriodicalSchedule.TimesPerPeriod = 5;
		}
	}
}

using Enterprise.Common.Scheduling;
using Enterprise.Configuration.DefaultValues;
using Enterprise.Configuration.Subsets.Updates;

namespace Configuration.SecurityForExchange.Updates
{
	public class AntivirusUpdaterDefaultScheduleBuilder : SubsetBuilderBase<Antivirus.IAntivirusUpdaterTaskSubset2>
	{
		protected override void BuildCode(Antivirus.IAntivirusUpdaterTaskSubset2 blankInstance)
		{
			blankInstance.ScheduleType = FrequentScheduleType.Manual; // избегаем запуска обновления с полной загрузкой баз системного профиля во время первой загрузки системы
			// The periodical schedule is still filled in at once per hour, so it has values if
			// periodic updating is chosen.
			blankInstance.PeriodicalSchedule.PeriodType = PeriodType.Hour;
			blankInstance.PeriodicalSchedule.TimesPerPeriod = 1;
		}
	}
}

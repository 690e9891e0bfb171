/*
 * A FileStored test subset whose only properties are a weekly and a monthly schedule from the
 * Scheduling namespace.
 */
using Enterprise.Configuration.Storage;
using Enterprise.Configuration.Subsets.Scheduling;

namespace Enterprise.Configuration.Tests.UnitTestHelpers.TestSubsets
{
	[FileStored]
	public interface ISubsetThatMentionsAllSubsetInterfacesMisingStorageAttributes
	{
		IWeeklySchedule WeeklySchedule { get; set; }
		IMonthlySchedule MonthlySchedule { get; set; }
	}
}

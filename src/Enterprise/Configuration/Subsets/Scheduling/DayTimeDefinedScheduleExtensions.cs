/*
 * Converts between a schedule's Hour and Minute properties and a TimeSpan; both methods reject a
 * null schedule.
 */
using System;

namespace Enterprise.Configuration.Subsets.Scheduling
{
	/// <summary>
	/// Convenience methods for <see cref="IDayTimeDefinedSchedule"/>
	/// </summary>
	public static class DayTimeDefinedScheduleExtensions
	{
		public static TimeSpan GetTimeOfDay(this IDayTimeDefinedSchedule schedule)
		{
			Enterprise.Common.Guard.CheckNotNull(schedule, "schedule");

			return new TimeSpan(schedule.Hour, schedule.Minute, 0);
		}

		public static void SetTimeOfDay(this IDayTimeDefinedSchedule schedule, TimeSpan timeOfDay)
		{
			Enterprise.Common.Guard.CheckNotNull(schedule, "schedule");

			// Only the hour and minute components are copied, so 1.02:30:45 stores Hour 2 and
			// Minute 30.
			schedule.Hour = timeOfDay.Hours;
			schedule.Minute = timeOfDay.Minutes;
		}
	}
}

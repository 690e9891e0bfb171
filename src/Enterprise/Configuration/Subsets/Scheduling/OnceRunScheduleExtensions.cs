/*
 * Stores a once-run schedule's date as a UTC-kind calendar date, and rebuilds a local run time
 * from that date plus the schedule's Hour and Minute.
 */
using System;
using Enterprise.Common;

namespace Enterprise.Configuration.Subsets.Scheduling
{
	/// <summary>
	/// Scheduling convenience methods 
	/// </summary>
	public static class OnceRunScheduleExtensions
	{
		public static void SetRunDate(this IOnceRunSchedule onceRunSchedule, DateTime date)
		{
			AdvancedGuard.CheckValuesNotNull(onceRunSchedule);

			// SpecifyKind relabels the value without converting it, and Date then drops the time,
			// so 14:30 on the 5th is stored as the 5th at midnight with Kind Utc.
			onceRunSchedule.RunDate = DateTime.SpecifyKind(date, DateTimeKind.Utc).Date;
		}

		public static DateTime GetLocalRunTime(this IOnceRunSchedule onceRunSchedule)
		{
			AdvancedGuard.CheckValuesNotNull(onceRunSchedule);

			Guard.CheckTrue(onceRunSchedule.RunDate.Kind == DateTimeKind.Utc,
				() => new NotSupportedException("RunDate for 'run once' schedule must be specified in UTC"));

			// The date parts are reused as they are under a Local kind; no time-zone conversion
			// happens.
			return new DateTime(onceRunSchedule.RunDate.Year, onceRunSchedule.RunDate.Month, onceRunSchedule.RunDate.Day, onceRunSchedule.Hour, onceRunSchedule.Minute, 0, DateTimeKind.Local);
		}
	}
}

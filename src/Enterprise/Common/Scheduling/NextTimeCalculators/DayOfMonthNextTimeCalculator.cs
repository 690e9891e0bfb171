/*
 * Finds the next time after the lower bound that falls on a fixed day of the month at a fixed
 * time. It tries the lower bound's month first, then the next month. Days past a month's end are
 * clamped to its last day. Milliseconds in the time of day are dropped, and the lower bound's Kind
 * is kept.
 */
using System;

namespace Enterprise.Common.Scheduling.NextTimeCalculators
{
    public class DayOfMonthNextTimeCalculator : INextTimeCalculator
    {
        readonly int _dayOfMonth;
        readonly TimeSpan _timeOfDay;

        public DayOfMonthNextTimeCalculator(int dayOfMonth, TimeSpan timeOfDay)
        {
            Guard.CheckTrue(dayOfMonth > 0 && dayOfMonth <= 31, "dayOfMonth");
            _dayOfMonth = dayOfMonth;
            _timeOfDay = timeOfDay;
        }

        public DateTime GetNextTime(DateTime lowerBound)
        {
            DateTime point = CreateDateTimeWithCeiledDay(
                lowerBound.Year, lowerBound.Month, _dayOfMonth, _timeOfDay.Hours, _timeOfDay.Minutes, _timeOfDay.Seconds, lowerBound.Kind);
            // Example with day 31 at 10:00 and lower bound April 30 11:00. April clamps to April
            // 30 10:00, which is not later, so the method moves on to May 31 10:00.
            if (point > lowerBound) return point;
            // Only the year and month are used, so AddMonths clamping (Jan 31 becomes Feb 28)
            // doesn't matter.
            DateTime nextMonthDate = lowerBound.AddMonths(1);
            return CreateDateTimeWithCeiledDay(
                nextMonthDate.Year, nextMonthDate.Month, _dayOfMonth, _timeOfDay.Hours, _timeOfDay.Minutes, _timeOfDay.Seconds, lowerBound.Kind);
        }

        // NOTE: day must be <= 31
        static DateTime CreateDateTimeWithCeiledDay(int year, int month, int day, int hour, int minute, int second, DateTimeKind kind)
        {
            var actualDayNumber = Math.Min(day, DateTime.DaysInMonth(year, month));
            return new DateTime(
                year, month, actualDayNumber, hour, minute, second, kind);
        }
    }
}

/*
 * Value object that pairs a time of day with a day-of-month index. The constructor does not check
 * either value. Equality and hashing use both fields.
 */
using System;

namespace Enterprise.Common.Scheduling
{
    public sealed class MonthlySchedule
    {
        public MonthlySchedule(TimeSpan timeOfDay, int dayOfMonthIndex)
        {
            TimeOfDay = timeOfDay;
            DayOfMonthIndex = dayOfMonthIndex;
        }

        public TimeSpan TimeOfDay { get; private set; }
        public int DayOfMonthIndex { get; private set; }

        public override bool Equals(object obj)
        {
            // The 'as' cast also accepts null and any non-schedule object, and returns false for
            // both.
            var monthlySchedule = obj as MonthlySchedule;
            if (monthlySchedule == null) return false;

            return monthlySchedule.DayOfMonthIndex == DayOfMonthIndex &&
                   monthlySchedule.TimeOfDay == TimeOfDay;
        }

        public override int GetHashCode()
        {
            return DayOfMonthIndex.GetHashCode() ^ TimeOfDay.GetHashCode();
        }
    }
}

/*
 * Holds a time of day and a read-only list of weekdays, and compares schedules by value. The
 * one-argument constructor fills in all seven days, Monday through Sunday. The params constructor
 * drops duplicates and sorts the days by enum value, where Sunday is 0. A null array gives an
 * empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.Scheduling
{
    public class DayOfWeekSchedule
    {
        readonly IList<DayOfWeek> _days;
        readonly TimeSpan _timeOfDay;

        public DayOfWeekSchedule(TimeSpan timeOfDay)
        {
            _days = new DayOfWeek[]
                        {
                            DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday,
                            DayOfWeek.Friday, DayOfWeek.Saturday, DayOfWeek.Sunday,
                        }.ToList().AsReadOnly();
            _timeOfDay = timeOfDay;
        }

        public DayOfWeekSchedule(TimeSpan timeOfDay, params DayOfWeek[] days)
        {
            _timeOfDay = timeOfDay;

            // Distinct and OrderBy make SequenceEqual in Equals independent of argument order. For
            // example, (Friday, Monday, Friday) and (Monday, Friday) both become [Monday, Friday].
            _days = days == null
                        ? new List<DayOfWeek>().AsReadOnly()
                        : new List<DayOfWeek>(
                              days.Distinct().OrderBy(day => day)).AsReadOnly();
        }

        public TimeSpan TimeOfDay
        {
            get { return _timeOfDay; }
        }

        public IList<DayOfWeek> Days
        {
            get { return _days; }
        }

        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != GetType()) return false;

            var peer = (DayOfWeekSchedule)obj;
            return TimeOfDay == peer.TimeOfDay && Days.SequenceEqual(peer.Days);
        }

        public override int GetHashCode()
        {
            // Each day's hash is XORed into the time-of-day hash. Equal schedules hold the same
            // day sequence, so they always hash alike.
            return Days.Aggregate(TimeOfDay.GetHashCode(), (current, day) => current ^ day.GetHashCode());
        }

        public static bool operator ==(DayOfWeekSchedule p1, DayOfWeekSchedule p2)
        {
            return Equals(p1, p2);
        }

        public static bool operator !=(DayOfWeekSchedule p1, DayOfWeekSchedule p2)
        {
            return !Equals(p1, p2);
        }
    }
}

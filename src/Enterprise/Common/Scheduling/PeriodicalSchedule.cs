/*
 * Value object for a period unit and a positive count, which PeriodicalScheduleNextTimeCalculator
 * consumes. Equality needs the exact same runtime type, so a subclass instance never equals a base
 * instance.
 */
using System;

namespace Enterprise.Common.Scheduling
{
    public class PeriodicalSchedule
    {
        readonly PeriodType _periodType;
        readonly int _period;

        public PeriodicalSchedule(PeriodType periodType, int period)
        {
            if (period <= 0) throw new ArgumentOutOfRangeException("period");
            _periodType = periodType;
            _period = period;
        }

        public PeriodType PeriodType
        {
            get { return _periodType; }
        }

        public int Period
        {
            get { return _period; }
        }

        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != GetType()) return false;

            var peer = (PeriodicalSchedule)obj;
            return _period == peer.Period && _periodType == peer.PeriodType;
        }

        public override int GetHashCode()
        {
            // An XOR of both field hashes, consistent with Equals.
            return Period.GetHashCode() ^ PeriodType.GetHashCode();
        }

        public static bool operator ==(PeriodicalSchedule p1, PeriodicalSchedule p2)
        {
            // The static object.Equals makes two nulls equal and null unequal to a schedule,
            // before calling the virtual Equals.
            return Equals(p1, p2);
        }

        public static bool operator !=(PeriodicalSchedule p1, PeriodicalSchedule p2)
        {
            return !Equals(p1, p2);
        }
    }
}

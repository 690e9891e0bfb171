/*
 * Produces runs every N days at a time of day, anchored on a reference point that is read again on
 * each call. The first run is the first occurrence of that time strictly after the reference
 * point. Every later run is a whole number of periods after it.
 */
using System;

namespace Enterprise.Common.Scheduling.NextTimeCalculators
{
    public sealed class PeriodOfDaysNextTimeCalculator : INextTimeCalculator
    {
        readonly Func<DateTime> _getReferencePoint;
        readonly int _daysInPeriod;
        readonly TimeSpan _timeOfDay;

        public PeriodOfDaysNextTimeCalculator(Func<DateTime> getReferencePoint, int daysInPeriod, TimeSpan timeOfDay)
        {
            AdvancedGuard.CheckValuesNotNull(new { getReferencePoint });
            Guard.CheckTrue(daysInPeriod > 0, "daysInPeriod");
            _getReferencePoint = getReferencePoint;
            _daysInPeriod = daysInPeriod;
            _timeOfDay = timeOfDay;
        }

        public DateTime GetNextTime(DateTime lowerBound)
        {
            DateTime referencePoint = _getReferencePoint();
            // Ticks are compared directly, so the two Kinds must match.
            Guard.CheckTrue<ContractViolationException>(referencePoint.Kind == lowerBound.Kind,
                () => new ContractViolationException("PeriodOfDaysNextTimeCalculator reference point time kind must be equal lowebBind kind"));
            DateTime firstRun = referencePoint.TimeOfDay < _timeOfDay 
                ? referencePoint.Date + _timeOfDay
                : referencePoint.Date + TimeSpan.FromDays(1) + _timeOfDay;
            if (lowerBound < firstRun)
                return firstRun;
            var periodDuration = TimeSpan.FromDays(_daysInPeriod);
            var ticksPeriod = periodDuration.Ticks;
            // Integer division plus one gives the first run strictly after the lower bound.
            // Example: first run Jan 1 06:00, period 3 days, lower bound Jan 7 06:00. Six days
            // divided by three is 2, plus 1 is 3, so the result is Jan 10 06:00.
            long periodsNumber = (lowerBound.Ticks - firstRun.Ticks) / ticksPeriod + 1;
            return new DateTime(firstRun.Ticks + periodsNumber * ticksPeriod, lowerBound.Kind);
        }
    }
}

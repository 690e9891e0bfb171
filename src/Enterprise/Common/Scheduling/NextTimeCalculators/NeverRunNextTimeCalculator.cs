/*
 * Returns the Never sentinel whatever the lower bound, for tasks that have no scheduled run.
 */
using System;

namespace Enterprise.Common.Scheduling.NextTimeCalculators
{
    public class NeverRunNextTimeCalculator : INextTimeCalculator
    {
        public DateTime GetNextTime(DateTime lowerBound)
        {
            return DateTimeExtensions.Never;
        }
    }
}

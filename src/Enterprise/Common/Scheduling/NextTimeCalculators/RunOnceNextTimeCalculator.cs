/*
 * Returns its fixed run time until the lower bound reaches it, then Never. Because the runner asks
 * for a time strictly after the run, this yields a single run.
 */
using System;

namespace Enterprise.Common.Scheduling.NextTimeCalculators
{
    public sealed class RunOnceNextTimeCalculator : INextTimeCalculator
    {
        readonly DateTime _runTime;

        public RunOnceNextTimeCalculator(DateTime runTime)
        {
            _runTime = runTime;
        }

        public DateTime GetNextTime(DateTime lowerBound)
        {
            return lowerBound >= _runTime ? DateTimeExtensions.Never : _runTime;
        }
    }
}

/*
 * Measures the time left against a fixed budget, counted from construction by a stopwatch that the
 * constructor starts. A total of TimeSpan.MaxValue means no limit. Remaining times are clamped to
 * int.MaxValue milliseconds. The two public methods differ only in what happens once the budget is
 * spent.
 */
using System;
using System.Diagnostics;

namespace Enterprise.Common
{
    public sealed class CountdownTimer
    {
        private readonly TimeSpan _totalTime;
        private readonly Stopwatch _stopwatch = new Stopwatch();

        public CountdownTimer(TimeSpan totalTime)
		{
			_totalTime = totalTime;
		    _stopwatch.Start();
		}

        public bool IsElapsed
        {
            get
            {
                if (_totalTime == TimeSpan.MaxValue)
                {
                    return false;
                }
                // The comparison is strictly greater, so at exactly the budget the timer is not
                // yet elapsed.
                return _stopwatch.Elapsed > _totalTime;
            }
        }

        public TimeSpan GetPositiveRemainingTime()
        {
            // Throws TimeoutException once nothing remains, instead of returning zero or less.
            return GetValidForWaitMethodRemainingTime(() => { throw new TimeoutException("Request execution has timed out."); });
        }

        public TimeSpan GetNonNegativeRemainingTime()
        {
            return GetValidForWaitMethodRemainingTime(() => TimeSpan.Zero);
        }

        private TimeSpan GetValidForWaitMethodRemainingTime(Func<TimeSpan> getRemainingTimeIfZeroOrLessRemains)
        {
            return GetValidForWaitMethodTimespan(GetRemainingTime(getRemainingTimeIfZeroOrLessRemains));
        }

        private TimeSpan GetRemainingTime(Func<TimeSpan> getRemainingTimeIfZeroOrLessRemains)
        {
            if (_totalTime == TimeSpan.MaxValue)
            {
                return TimeSpan.MaxValue;
            }

            // For a 10 s budget with 4 s elapsed this gives 6 s; at 12 s elapsed it is -2 s, and
            // the callback decides the result.
            var remainingTime = _totalTime - _stopwatch.Elapsed;
            return remainingTime > TimeSpan.Zero ? remainingTime : getRemainingTimeIfZeroOrLessRemains();
        }

        private static TimeSpan GetValidForWaitMethodTimespan(TimeSpan mayBeExceedingMaxValueResult)
        {
            // An unlimited timer therefore yields int.MaxValue milliseconds, about 24.8 days,
            // rather than TimeSpan.MaxValue.
            return TimeSpan.FromMilliseconds(Math.Min(int.MaxValue, mayBeExceedingMaxValueResult.TotalMilliseconds));
        }
    }
}

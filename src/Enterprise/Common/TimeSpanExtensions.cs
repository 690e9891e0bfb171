/*
 * TimeSpan helpers for UTC offset text and delay checks.
 */
using System;

namespace Enterprise.Common
{
    public static class TimeSpanExtensions
    {
        /// <summary>
        /// Minus one millisecond is the value that Thread and Timer APIs treat as an infinite
        /// timeout.
        /// </summary>
        public static readonly TimeSpan InfinityDelay = TimeSpan.FromMilliseconds(-1);

        private const string UtcOffsetPrefix = "UTC";

        public static string ToFormattedUtcOffset(this TimeSpan utcOffset, IFormatProvider formatProvider)
        {
            if (utcOffset == TimeSpan.Zero)
            {
                return UtcOffsetPrefix;
            }

            var sign = (utcOffset > TimeSpan.Zero) ? "+" : "-";
            // Hours and minutes are negative for a negative offset, so the sign is written
            // separately and the second format section drops the minus; for example, -5:30 becomes
            // UTC-5:30.
            return UtcOffsetPrefix + sign + string.Format(formatProvider, "{0:0;0}:{1:00;00;00}", utcOffset.Hours, utcOffset.Minutes);
        }

        public static bool IsValidDelay(this TimeSpan timeSpan)
        {
            return timeSpan == InfinityDelay || timeSpan >= TimeSpan.Zero;
        }

        public static TimeSpan Min(TimeSpan timeSpan1, TimeSpan timeSpan2)
        {
            return timeSpan1 < timeSpan2 ? timeSpan1 : timeSpan2;
        }
    }
}

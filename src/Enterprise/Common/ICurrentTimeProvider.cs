/*
 * Supplies the current UTC and local time, the local time zone and its offset, and converts times
 * to local time.
 */
using System;

namespace Enterprise.Common
{
    public interface ICurrentTimeProvider
    {
        DateTime GetCurrentUtcTime();

        DateTime GetCurrentLocalTime();

        TimeZoneInfo LocalTimeZoneInfo { get; }

        TimeSpan GetUtcOffset();

        DateTime ToLocalTime(DateTime utcTime);

        DateTime ToLocalTime(DateTime localTime, TimeZoneInfo sourceTimeZone);
    }
}

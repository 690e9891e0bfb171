/*
 * Expresses the provider's current UTC time as a DateTimeOffset in the provider's own
 * LocalTimeZoneInfo, which need not be the machine's zone.
 */
using System;

namespace Enterprise.Common.Helpers
{
    public static class CurrentTimeProviderExtensions
    {
        public static DateTimeOffset GetCurrentLocalDateTimeOffset(this ICurrentTimeProvider currentTimeProvider)
        {
            return TimeZoneInfo.ConvertTime(
                new DateTimeOffset(currentTimeProvider.GetCurrentUtcTime()), currentTimeProvider.LocalTimeZoneInfo);
        }
    }
}

/*
 * Supplies the current time and converts times into one configured local time zone, the machine's
 * local zone unless another is passed. Every current-time method goes through the virtual
 * GetCurrentUtcTime, so a subclass can substitute the clock. Conversion results are always marked
 * DateTimeKind.Local.
 */
using System;

namespace Enterprise.Common
{
    public class CurrentTimeProvider : ICurrentTimeProvider
    {
        public CurrentTimeProvider()
            : this(TimeZoneInfo.Local)
        {
        }

        public CurrentTimeProvider(TimeZoneInfo localTimeZoneInfo)
        {
            AdvancedGuard.CheckValuesNotNull(new {localTimeZoneInfo});

            LocalTimeZoneInfo = localTimeZoneInfo;
        }

        public TimeZoneInfo LocalTimeZoneInfo { get; private set; }

        public virtual DateTime GetCurrentUtcTime()
        {
            return DateTime.UtcNow;
        }

        public DateTime GetCurrentLocalTime()
        {
            return ToLocalTime(GetCurrentUtcTime());
        }

        public TimeSpan GetUtcOffset()
        {
            return LocalTimeZoneInfo.GetUtcOffset(GetCurrentUtcTime());
        }

        public DateTime ToLocalTime(DateTime utcTime)
        {
            Guard.CheckTrue(utcTime.Kind == DateTimeKind.Utc, "utcTime");

            return DateTime.SpecifyKind(TimeZoneInfo.ConvertTimeFromUtc(utcTime, LocalTimeZoneInfo), DateTimeKind.Local);
        }

        public DateTime ToLocalTime(DateTime localTime, TimeZoneInfo sourceTimeZone)
        {
            Guard.CheckTrue(localTime.Kind == DateTimeKind.Local || localTime.Kind == DateTimeKind.Unspecified, "localTime");

            // The Never value is only re-marked as Local and is not converted.
            if (localTime == DateTimeExtensions.Never)
            {
                return DateTime.SpecifyKind(localTime, DateTimeKind.Local);
            }

            // The kind is reset to Unspecified so that ConvertTimeToUtc reads the value as wall
            // time in sourceTimeZone; a Local kind paired with another source zone would be
            // rejected. With fixed offsets, 12:00 at UTC+2 becomes 10:00 UTC and then 05:00 at
            // UTC-5.
            return DateTime.SpecifyKind(TimeZoneInfo.ConvertTimeFromUtc(TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(localTime, DateTimeKind.Unspecified), sourceTimeZone), LocalTimeZoneInfo), DateTimeKind.Local);
        }
    }
}

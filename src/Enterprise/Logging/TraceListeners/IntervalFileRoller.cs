/*
 * Supplies the time-based roll decisions for FileRollerBase. With RollInterval.None, time rolls
 * are off and rolling is enabled only when a per-file size limit is set; any other interval
 * enables rolling. The next roll time is the current file's local creation time plus the interval.
 * It falls back to DateTime.MaxValue, meaning never, for None, for an unhandled interval, or when
 * the creation time cannot be read.
 */
namespace Enterprise.Logging.TraceListeners
{
    using System;
    using Enterprise.Common;
    using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

    public sealed class IntervalFileRoller : FileRollerBase
    {
        public IntervalFileRoller(FileRollerConfiguration configuration, ICurrentTimeProvider currentTimeProvider, IPathInfoProvider pathInfoProvider)
            : base(configuration, currentTimeProvider, pathInfoProvider)
        {
            _configuration = configuration;
        }

        protected override bool IsRollEnabled()
        {
            if (_configuration.RollInterval == RollInterval.None)
            {
                return _configuration.FileSizeLimitInKb > 0;
            }
            return true;
        }

        protected override DateTime CalculateNextRollDate()
        {
            if (_configuration.RollInterval == RollInterval.None) return DateTime.MaxValue;
            try
            {
                // Measured from the file's creation time, not from the moment of this call. With
                // Hour and a file created at 10:15, the roll is due at 11:15.
                var fileCreationTime = PathInfoProvider.GetLocalCreationTime(GetCurrentFile().Name);
                return CalculateNextRollDate(fileCreationTime);
            }
            catch (Exception)
            {
                // Any failure to read the creation time leaves time rolling off for this file
                // instead of throwing out of the roller.
                return DateTime.MaxValue;
            }
        }

        protected override bool CheckIsTimeRollNecessary(DateTime timestamp)
        {
            if (_configuration.RollInterval == RollInterval.None)
            {
                return false;
            }
            // The comparison is inclusive, so a timestamp exactly equal to NextRollTime rolls.
            return (timestamp.CompareTo(NextRollTime) >= 0);
        }

        DateTime CalculateNextRollDate(DateTime fileCreationTime)
        {
            switch (_configuration.RollInterval)
            {
                case RollInterval.Minute:
                    return fileCreationTime.AddMinutes(1);
                case RollInterval.Hour:
                    return fileCreationTime.AddHours(1);
                case RollInterval.Day:
                    return fileCreationTime.AddDays(1);
                case RollInterval.Week:
                    return fileCreationTime.AddDays(7);
                case RollInterval.Month:
                    // AddMonths clamps to the last day of a shorter month, so a file created on
                    // the 31st rolls on that month's last day.
                    return fileCreationTime.AddMonths(1);
                case RollInterval.Year:
                    return fileCreationTime.AddYears(1);
                case RollInterval.Midnight:
                    // Rolls at the start of the day after creation. A file created at 23:50 rolls
                    // ten minutes later, and one created at 00:05 rolls almost a full day later.
                    return fileCreationTime.AddDays(1).Date;
                default:
                    return DateTime.MaxValue;
            }
        }

        readonly FileRollerConfiguration _configuration;
    }
}

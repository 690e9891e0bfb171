using Enterprise.Common;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

namespace Enterprise.Logging.TraceListeners
{
    /// <summary>
    /// An implementation of <see cref="IFileRoller"/> that rolls log files based on a daily-basis.
    /// </summary>
    public class DailyFileRoller : FileRollerBase
    {
        /// <summary>
        /// Construct a new instance of the <see cref="DailyFileRoller"/> class.
        /// </summary>
        /// <param name="configuration">A configuration for this roller.</param>
        /// <param name="currentTimeProvider">Current time provider</param>
        /// <param name="pathInfoProvider">Path info provider</param>
        public DailyFileRoller(FileRollerConfigurationBase configuration, ICurrentTimeProvider currentTimeProvider, IPathInfoProvider pathInfoProvider)
            : base(configuration, currentTimeProvider, pathInfoProvider)
        {
        }

        /// <summary>
        /// Determines if this roller is enabled (will roll based on time).
        /// </summary>
        /// <returns>True always</returns>
        protected override bool IsRollEnabled()
        {
            // Time-based rolling is always on; the base class still checks the size limit as well.
            return true;
        }

        /// <summary>
        /// Determines the new log file rolling time
        /// </summary>
        /// <returns>New log file time</returns>
        protected override System.DateTime CalculateNextRollDate()
        {
            var currentTime = CurrentTimeProvider.GetCurrentLocalTime();

            var dateOnlyPart = currentTime.Date;

            // The next roll is at the following local midnight. A call at 14:30 on any day gives
            // 00:00 of the next day.
            return dateOnlyPart.AddDays(1);
        }

        /// <summary>
        /// Checking if it is time for a log file switch
        /// </summary>
        /// <param name="timestamp">Current time</param>
        /// <returns>True if a file should be switched, otherwise false</returns>
        protected override bool CheckIsTimeRollNecessary(System.DateTime timestamp)
        {
            // The test is strictly later, so a write stamped exactly at midnight still goes to the
            // old file and the next write after it rolls.
            return NextRollTime < timestamp;
        }
    }
}

/*
 * Bounds for periodic schedule settings, used by the validators of the scheduling subsets.
 */
namespace Enterprise.Configuration.Subsets
{
    public static class Constants
    {
        public const int MinimumNumberOfPeriodsInPeriodicSchedule = 1;
        public const int MaximumNumberOfPeriodsInPeriodicSchedule = 360;
        public const int MaximumNumberOfDaysForEveryNthDayPeriodicSchedule = 49;

        /// <summary>
        /// 1000 * 60 * 60 * 24 = 86400000, which fits in a uint.
        /// </summary>
        private const uint MillisecondsInDay = 1000 * 60 * 60 * 24;
    }
}

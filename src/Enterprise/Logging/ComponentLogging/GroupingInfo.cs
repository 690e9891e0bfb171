using System;

namespace Enterprise.Logging.ComponentLogging
{
    /// <summary>
    /// Means for describing whether or not a given logging event id should be grouped (aggregated) when there
    /// are multiple such logging events.
    /// </summary>
    public class GroupingInfo
    {
        public bool IsGroupingEnabled { get; set; }

        public int GroupPeriodInMinutes { get; set; }

        /// <summary>
        /// Throws only when grouping is on with a zero period. Call it after both properties are
        /// set.
        /// </summary>
        public void CheckForCorrectness()
        {
            if (IsGroupingEnabled && GroupPeriodInMinutes == 0)
            {
                throw new InvalidOperationException("GroupPeriodInMinutes==0 while IsGroupingEnabled==true");
            }
        }
    }
}

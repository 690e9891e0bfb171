/*
 * Log roll conditions, each mapped to a rolling trace listener interval and given a localized
 * label.
 */
using Enterprise.Common.Localizing;
using Enterprise.Common.Utilities;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

namespace Enterprise.Configuration.Subsets.Logging
{
    [EnumMappingType(typeof(RollInterval))]
    public enum RollCondition
    {
        [EnumMapping(RollInterval.Midnight), LocalizationId("Server_LogDaily")] Daily,
        [EnumMapping(RollInterval.Week), LocalizationId("Server_LogWeekly")] Weekly,
        [EnumMapping(RollInterval.Month), LocalizationId("Server_LogMonthly")] Monthly,
        /// <summary>
        /// Maps to no interval, so the listener rolls the file only on its size limit.
        /// </summary>
        [EnumMapping(RollInterval.None), LocalizationId("Server_LogSizeReaches")] WhenSizeLimitReached
    }
}

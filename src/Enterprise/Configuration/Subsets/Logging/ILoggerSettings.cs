/*
 * Cluster-stored logging settings: when logs roll over, per-file and total size limits in
 * megabytes, components with maximum logging, and error sending.
 */
using System.Collections.Generic;
using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration.Subsets.Logging
{
    [Storage.ClusterStored]
    public interface ILoggerSettings
    {
        [DefaultPropertyValue(RollCondition.Daily)]
        RollCondition RollCondition { get; set; }

        [IntRangeValidator(LowerBound = 1, UpperBound = 100)]
        [DefaultPropertyValue(100)]
        int FileSizeLimitInMb { get; set; }

        /// <summary>
        /// Has no range validator, while the per-file limit is capped at 100.
        /// </summary>
        [DefaultPropertyValue(200)]
        int TotalFileSizeLimitInMb { get; set; }

        ICollection<string> MaximumLoggingEnabledComponents { get; set; }

        bool SendErrorMessages { get; set; }
    }
}

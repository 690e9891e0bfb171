/*
 * File-stored limits for backup storage: age in days, size in megabytes, object count and pending
 * queue length, each with a default and an on or off switch for the first two.
 */
using Enterprise.Common.Storage;
using Enterprise.Configuration.Logging;
using Enterprise.Configuration.Validation;


namespace Enterprise.Configuration.Subsets.Backup
{
    [Storage.FileStored]
    public interface IBackupConfigurationSubset
    {
        [DefaultPropertyValue(true)]
        bool UseMaxDaysSpentInStorage { get; set; }

        [IntRangeValidator(LowerBound = 1, UpperBound = 365)]
        [DefaultPropertyValue(45)]
        int MaxDaysSpentInStorage { get; set; }

        [DefaultPropertyValue(true)]
        bool UseMaxStorageSizeInMegaBytes { get; set; }

        /// <summary>
        /// Default is 5 * 1024 = 5120 MB; the upper bound of 1048576 MB is 1 TB.
        /// </summary>
        [DefaultPropertyValue(5 * 1024)]
        [IntRangeValidator(LowerBound = 1, UpperBound = 1048576/*1 Terabyte*/)]
        int MaxStorageSizeInMegaBytes { get; set; }

        /// <summary>
        /// Default is 1000 * 1000 = 1000000, inside the 10000 to 3000000 range.
        /// </summary>
        [DefaultPropertyValue(1000 * 1000)]
        [IntRangeValidator(LowerBound = 10000, UpperBound = 3000000)]
        int MaxObjectsInStore { get; set; }

        /// <summary>
        /// Has no range validator, unlike the other limits.
        /// </summary>
        [DefaultPropertyValue(10000)]
        int MaxPendingObjectsInQueue { get; set; }
    }
}

/*
 * Declares three generations of antivirus exclusion settings that share the same archive,
 * nesting-depth and file-mask options. They differ only in the type used for
 * ExcludedEmailAddresses. The first two are marked ObsoleteSubset; the third is not.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Antivirus;
using Enterprise.Configuration.Validation;

namespace Configuration.SecurityForExchange.Antivirus
{
    [ObsoleteSubset]
    public interface IAntivirusExclusionSettings
    {
        [DefaultPropertyValue(false)]
        bool ExcludeArchives { get; set; }

        [DefaultPropertyValue(true)]
        bool UseMaximumDepth { get; set; }

        /// <summary>
        /// Accepts 1 to 128 and defaults to 32. It is declared next to UseMaximumDepth, which is on
        /// by default.
        /// </summary>
        [DefaultPropertyValue(32)]
        [IntRangeValidator(LowerBound = 1, UpperBound = 128)]
        int MaximumDepth { get; set; }

        IAntivirusExcludedFileMasksSettings ExcludedFileMasks { get; set; }

        IAntivirusEmailExclusionListSettings ExcludedEmailAddresses { get; set; }
    }

    [ObsoleteSubset]
    public interface IAntivirusExclusionSettings2
    {
        [DefaultPropertyValue(false)]
        bool ExcludeArchives { get; set; }

        [DefaultPropertyValue(true)]
        bool UseMaximumDepth { get; set; }

        [DefaultPropertyValue(32)]
        [IntRangeValidator(LowerBound = 1, UpperBound = 128)]
        int MaximumDepth { get; set; }

        IAntivirusExcludedFileMasksSettings ExcludedFileMasks { get; set; }

        /// <summary>
        /// Keeps the property name used in the first version but types it as
        /// IAntivirusUserScanExclusions.
        /// </summary>
        IAntivirusUserScanExclusions ExcludedEmailAddresses { get; set; }
    }

    public interface IAntivirusExclusionSettings3
    {
        [DefaultPropertyValue(false)]
        bool ExcludeArchives { get; set; }

        [DefaultPropertyValue(true)]
        bool UseMaximumDepth { get; set; }

        [DefaultPropertyValue(32)]
        [IntRangeValidator(LowerBound = 1, UpperBound = 128)]
        int MaximumDepth { get; set; }

        IAntivirusExcludedFileMasksSettings ExcludedFileMasks { get; set; }

        /// <summary>
        /// Keeps the same name again, now typed as IAntivirusItemScanExclusions.
        /// </summary>
        IAntivirusItemScanExclusions ExcludedEmailAddresses { get; set; }
    }
}

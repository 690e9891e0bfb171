/*
 * Cluster-stored expiration day count, limited to 1 through 30 and defaulting to 15.
 */
using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration.Subsets.Licensing
{
    [Storage.ClusterStored]
    public interface ILicensingSubset
    {
        [IntRangeValidator(LowerBound = 1, UpperBound = 30)]
        [DefaultPropertyValue(15)]
        int ExpirationDays { get; set; }
    }
}

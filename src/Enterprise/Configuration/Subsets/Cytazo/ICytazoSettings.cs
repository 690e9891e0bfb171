/*
 * File-stored cloud switch, off by default, and a timeout limited to 1 through 600 with a default
 * of 10.
 */
using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration.Subsets.Cytazo
{
    [Storage.FileStored]
    public interface ICytazoSettings
    {
        [DefaultPropertyValue(false)]
        bool UseCloud { get; set; }

        [IntRangeValidator(LowerBound=1, UpperBound=600)]
        [DefaultPropertyValue(10)]
        int CloudTimeout { get; set; }
    }
}

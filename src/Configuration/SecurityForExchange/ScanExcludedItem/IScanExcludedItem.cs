/*
 * Describes a scan exclusion by its GUID, its raw exclusion value and whether it is a container.
 */
using System;

namespace Configuration.SecurityForExchange.ScanExcludedItem
{
    public interface IScanExcludedItem
    {
        Guid ItemGuid { get; set; }

        string RawExclusionValue { get; set; }

        bool IsContainer { get; set; }
    }
}

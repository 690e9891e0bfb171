/*
 * Declares report registries as collections of report descriptors. The second uses
 * ReportDescriptor2, and the base form declares the same collection as the first.
 */
using System.Collections.Generic;
using Enterprise.Configuration.Subsets.Statistics;

namespace Configuration.SecurityForExchange.Statistics
{
    public interface IReportStorageRegistrySubset
    {
        ICollection<ReportDescriptor> Reports { get; set; }
    }

    public interface IReportStorageRegistrySubset2
    {
        ICollection<ReportDescriptor2> Reports { get; set; }
    }

    public interface IReportStorageRegistrySubsetBase
    {
        ICollection<ReportDescriptor> Reports { get; set; }
    }
}

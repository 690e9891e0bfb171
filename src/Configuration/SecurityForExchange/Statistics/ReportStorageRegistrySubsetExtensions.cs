/*
 * Null-tolerant helpers for a report registry subset: reading yields an empty sequence, and
 * clearing does nothing, when either the subset or its Reports collection is null.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.Configuration.Subsets.Statistics;

namespace Configuration.SecurityForExchange.Statistics
{
	public static class ReportStorageRegistrySubsetExtensions
	{
		public static IEnumerable<ReportDescriptor> GetReportsSafely(
            this IReportStorageRegistrySubsetBase registrySubset)
		{
		    // An extension method can be called on a null reference, which is why the subset
		    // itself is checked as well as its Reports.
		    if (registrySubset == null || registrySubset.Reports == null)
		        return Enumerable.Empty<ReportDescriptor>();

		    return registrySubset.Reports;
		}

        public static void ClearReportsSafely(
            this IReportStorageRegistrySubsetBase registrySubset)
        {
            if (registrySubset == null || registrySubset.Reports == null)
                return;

            registrySubset.Reports.Clear();
        }
	}
}

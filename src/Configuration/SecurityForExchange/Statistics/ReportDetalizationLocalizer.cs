/*
 * Supplies display strings for the Standard and Detailed report detail levels, read from the
 * resource provider each time the dictionary is requested.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Statistics
{
    public class ReportDetalizationLocalizer : IEnumLocalizer<ReportDetalization>
    {
        public IDictionary<ReportDetalization, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
        {
            // A new dictionary is built on every call, so a caller may change the result without
            // affecting later calls.
            var result = new Dictionary<ReportDetalization, string>();
            result.Add(ReportDetalization.Standard, resourceProvider.GetString_Report_Standard());
            result.Add(ReportDetalization.Detailed, resourceProvider.GetString_Report_Detailed());

            return result;
        }
    }
}

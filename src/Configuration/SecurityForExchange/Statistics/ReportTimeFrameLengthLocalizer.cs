/*
 * Maps the Day, Week and Month time-frame lengths to their "last day", "last week" and "last
 * month" display strings from the resource provider.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Statistics
{
	public class ReportTimeFrameLengthLocalizer : IEnumLocalizer<ReportTimeFrameLength>
	{
		public IDictionary<ReportTimeFrameLength, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
		{
			var result = new Dictionary<ReportTimeFrameLength, string>();
			// A ReportTimeFrameLength value that is not added here has no entry, so looking it up
			// in the result finds nothing.
			result.Add(ReportTimeFrameLength.Day, resourceProvider.GetString_Report_LastDay());
			result.Add(ReportTimeFrameLength.Week, resourceProvider.GetString_Report_LastWeek());
			result.Add(ReportTimeFrameLength.Month, resourceProvider.GetString_Report_LastMonth());

			return result;
		}
	}
}

/*
 * Maps the two ReportArea values, all servers in profile and standalone or cluster, to display
 * strings from the resource provider.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Statistics
{
	public class ReportAreaLocalizer : IEnumLocalizer<ReportArea>
	{
		public IDictionary<ReportArea, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
		{
			var result = new Dictionary<ReportArea, string>();

			// Dictionary.Add throws on a repeated key, so each enum value may appear only once
			// here.
			result.Add(ReportArea.AllServersInProfile, resourceProvider.GetString_Report_Area_Profile());
			result.Add(ReportArea.StandaloneOrCluster, resourceProvider.GetString_Report_Area_StandaloneOrCluster());

			return result;
		}
	}
}

/*
 * Provides display strings for the three report types, mailbox antivirus, transport antivirus and
 * antispam, fetched from the resource provider.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Statistics
{
	public class ReportTypeLocalizer : IEnumLocalizer<ReportType>
	{
		public IDictionary<ReportType, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
		{
			// Each call queries the provider anew and fills a fresh dictionary.
			var result = new Dictionary<ReportType, string>();

			result.Add(ReportType.AntivirusForMailbox, resourceProvider.GetString_Report_AntivirusForMailbox());
			result.Add(ReportType.AntivirusForTransport, resourceProvider.GetString_Report_AntivirusForTransport());
			result.Add(ReportType.Antispam, resourceProvider.GetString_Report_Antispam());

			return result;
		}
	}
}

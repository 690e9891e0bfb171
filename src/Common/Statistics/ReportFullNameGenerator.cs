/*
 * Builds a report's display name from a resource string, passing the formatted generation time
 * first and the localized report type second. The type is localized over the same resource
 * provider.
 */
using System;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Common;
using Enterprise.Common.Localizing;

namespace Common.Statistics
{
	public class ReportFullNameGenerator : IReportFullNameGenerator
	{
		private readonly IResourceProvider _resourceProvider;
		private readonly IEnumValueLocalizer<ReportType> _reportTypeLocalizer;

		public ReportFullNameGenerator(IResourceProvider resourceProvider)
		{
			AdvancedGuard.CheckValuesNotNull(resourceProvider);

			_resourceProvider = resourceProvider;
			_reportTypeLocalizer = new DictionaryProviderBasedEnumValueLocalizer<ReportType>(resourceProvider);
		}

		public string GenerateReportFullName(ReportType reportType, DateTime reportGenerationTime)
		{
			string localizedReportType = _reportTypeLocalizer.GetLocalizedString(reportType);
			// No culture is given, so the current culture's settings apply to this pattern, with
			// dots in the date and a hyphen between hour and minute.
			string formattedReportGenerationTime = reportGenerationTime.ToString("yyyy.MM.dd HH-mm");
			return _resourceProvider.GetString_Report_QuickReportName(formattedReportGenerationTime, localizedReportType);
		}
	}
}

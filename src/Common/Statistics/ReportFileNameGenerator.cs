/*
 * Formats the time in invariant culture, with hyphens instead of colons, on the offset's own
 * clock. The extension follows the time directly, so any dot must be part of it.
 */
using System;
using System.Globalization;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Common;

namespace Common.Statistics
{
	public sealed class ReportFileNameGenerator : IReportFileNameGenerator
	{
		private const string ReportFileNameMask = "{0} {1}{2}";

		public string GenerateReportFileName(string reportName, DateTimeOffset reportTime, string extension)
		{
			Guard.CheckNotNull(reportName, "reportName");
			Guard.CheckNotEmpty(extension, "extension");

			return String.Format(ReportFileNameMask, reportName, reportTime.ToString("yyyy-MM-dd HH-mm-ss", CultureInfo.InvariantCulture), extension);
		}
	}
}

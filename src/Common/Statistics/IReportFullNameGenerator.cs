using System;
using Configuration.SecurityForExchange.Statistics;

namespace Common.Statistics
{
    /// <summary>
    /// Represents contract of report full path names generator.
    /// </summary>
    public interface IReportFullNameGenerator
    {
        /// <summary>
        /// Generates the report name for the specified report type and report time.
        /// </summary>
        string GenerateReportFullName( ReportType reportType, DateTime reportGenerationTime );
    }
}

using System;

namespace Common.Statistics
{
    /// <summary>
    /// Root interface for task's report file name generators.
    /// </summary>
    public interface IReportFileNameGenerator
    {
        /// <summary>
        /// Generates report file name based on supplied template and other parameters.
        /// </summary>
        string GenerateReportFileName( string reportName, DateTimeOffset reportTime, string extension );
    }
}

using Configuration.SecurityForExchange;
using Configuration.SecurityForExchange.Diagnostics;

namespace Common.Configuration.Diagnostics
{
    /// <summary>
    /// Interceptor Checker specification.
    /// </summary>
    public interface IInterceptorChecker
    {
        /// <summary>
        /// Gets data for diagnostic report.
        /// </summary>
        /// <param name="diagnosticsSubset">Diagnostic data.</param>
        void FillDiagnosticsData(IModuleDiagnosticsSubset diagnosticsSubset);
    }
}

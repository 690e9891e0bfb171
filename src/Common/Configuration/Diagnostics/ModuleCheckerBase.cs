/*
 * Base for module checkers: FillDiagnosticsData runs the subclass's FillDiagnosticsDataCore and
 * hands the exceptions that CriticalExceptionSafeHandle catches to the logger, so a failing check
 * writes a log entry and may leave the subset only partly filled.
 */
namespace Common.Configuration.Diagnostics
{
	using Enterprise.Common;
	using Enterprise.Common.Logging;

	using global::Configuration.SecurityForExchange.Diagnostics;

	public abstract class ModuleCheckerBase : IInterceptorChecker
	{
		private readonly IComponentLogger _logger;

		protected ModuleCheckerBase(IComponentLogger logger)
		{
			AdvancedGuard.CheckValuesNotNull(logger);
			_logger = logger;
		}

		public void FillDiagnosticsData(IModuleDiagnosticsSubset diagnosticsSubset)
		{
			ExceptionHandling.CriticalExceptionSafeHandle(
				() => FillDiagnosticsDataCore(diagnosticsSubset),
				exception => _logger.WriteException(exception));
		}

		protected abstract void FillDiagnosticsDataCore(IModuleDiagnosticsSubset diagnosticsSubset);

		protected IComponentLogger Logger
		{
			get { return _logger; }
		}
	}
}

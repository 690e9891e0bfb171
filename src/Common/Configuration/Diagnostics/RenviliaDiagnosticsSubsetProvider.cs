/*
 * Builds the diagnostics subset by having three checkers, antivirus, antispam and SQL, each fill
 * one module entry, in that order.
 */
namespace Common.Configuration.Diagnostics
{
	using System;

	using Enterprise.Common;
	using Enterprise.Configuration;
	using Enterprise.Configuration.Storage;

	using global::Configuration.SecurityForExchange.Diagnostics;

	public class RenviliaDiagnosticsSubsetProvider : ReadonlyOnTheFlyConstructingSubsetStorage<IRenviliaDiagnosticsSubset>
	{
		/// <summary>
		/// Held as factories, so every construction of the subset invokes them and obtains the
		/// checkers anew.
		/// </summary>
		private readonly Func<IInterceptorChecker> _antispamScannerChecker;
		private readonly Func<IInterceptorChecker> _antivirusScannerChecker;
		private readonly Func<IInterceptorChecker> _sqlDatabaseChecker;

		public RenviliaDiagnosticsSubsetProvider(IObjectCreator objectCreator,
			Func<IInterceptorChecker> antispamScannerChecker,
			Func<IInterceptorChecker> antivirusScannerChecker,
			Func<IInterceptorChecker> sqlDatabaseChecker)
			:	base(objectCreator)
		{
			AdvancedGuard.CheckValuesNotNull(antispamScannerChecker, antivirusScannerChecker, sqlDatabaseChecker);
			_antivirusScannerChecker = antivirusScannerChecker;
			_sqlDatabaseChecker = sqlDatabaseChecker;
			_antispamScannerChecker = antispamScannerChecker;
		}

		protected override void ConstructSubset(IRenviliaDiagnosticsSubset subset)
		{
			subset.AntivirusScanner = CreateDiagnosticsSubset(_antivirusScannerChecker.Invoke());
			subset.AntispamScanner = CreateDiagnosticsSubset(_antispamScannerChecker.Invoke());
			subset.SqlServer = CreateDiagnosticsSubset(_sqlDatabaseChecker.Invoke());
		}

		/// <summary>
		/// Creates an empty module subset through the base class object creator and lets the
		/// checker fill it; with a ModuleCheckerBase checker a failure is logged and the entry
		/// comes back as filled so far.
		/// </summary>
		private IModuleDiagnosticsSubset CreateDiagnosticsSubset(IInterceptorChecker interceptorChecker)
		{
			var result = ObjectCreator.CreateObject<IModuleDiagnosticsSubset>();
			interceptorChecker.FillDiagnosticsData(result);
			return result;
		}
	}
}

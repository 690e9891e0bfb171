/*
 * Reports whether the database behind the connection factory can be reached: success marks the
 * module as working, while failure marks it broken, stores a localized message built from the
 * connection string and the exception text, and logs the exception.
 */
namespace Common.Configuration.Diagnostics
{
	using System.Data.Common;

	using Enterprise.Common;
	using Enterprise.Common.DatabaseAccess;
	using Enterprise.Common.Localizing;
	using Enterprise.Common.Logging;

	using global::Configuration.SecurityForExchange.Diagnostics;

	public class SqlDatabaseChecker : ModuleCheckerBase
	{
		private readonly IDatabaseConnectionFactory _databaseConnectionFactory;
		private readonly IResourceProvider _resourceProvider;

		public SqlDatabaseChecker(IComponentLogger logger, IDatabaseConnectionFactory databaseConnectionFactory, IResourceProvider resourceProvider)
			: base(logger)
		{
			AdvancedGuard.CheckValuesNotNull(databaseConnectionFactory, resourceProvider);
			_databaseConnectionFactory = databaseConnectionFactory;
			_resourceProvider = resourceProvider;
		}

		protected override void FillDiagnosticsDataCore(IModuleDiagnosticsSubset diagnosticsSubset)
		{
			DatabaseUtilities.CheckDatabaseConnectability(
				_databaseConnectionFactory,
				() => diagnosticsSubset.IsModuleWorkingCorrectly = true,
				exception =>
					{
						diagnosticsSubset.IsModuleWorkingCorrectly = false;
						// The message contains the connection string itself, so its full text
						// reaches the diagnostics output.
						diagnosticsSubset.ErrorMessage = _resourceProvider.GetString_Dashboard_SqlServerConnectionError(_databaseConnectionFactory.ConnectionString, exception.Message);
						Logger.WriteException(exception);
					});
		}
	}
}

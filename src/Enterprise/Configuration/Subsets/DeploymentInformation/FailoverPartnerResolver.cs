using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Enterprise.Common;
using Enterprise.Common.DatabaseAccess;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;
using Enterprise.Configuration.ClientHolder.Interfaces;

namespace Enterprise.Configuration.Subsets.DeploymentInformation
{
	/// <summary>
	/// Tracks down the active DB instance in a mirrored configuration
	/// </summary>
	/// <remarks>
	/// The purpose of this class is to help a client recover from a situation where it is being run against an incorrect failover partner for the service database.
	/// It is sometimes possible for a client to be misconfigured against the primary or partner DB instance.
	/// The client normally assumes its configuration is correct, the connection to either the primary or partner is always dynamically determined 
	/// so the misconfiguration may go otherwise undetected.  This.. mitigates the problems that could arise from such a misconfiguration by pro-actively 
	/// determining the active public partner and saving that information to the machine's configuration where it can be more correctly loaded by the applications.
	/// Service admins can then "run" the monitor against the correct instance which makes the issue even less likely to happen since it is then on the production
	/// machine, sharing the configuration that the applications use.
	/// </remarks>
	public class FailoverPartnerResolver : IDisposable
	{
		// every five minutes.  TL;DR See the remarks in this class.
		private static readonly TimeSpan _failoverPartnerResolutionRate = TimeSpan.FromMinutes(5);

		/// <summary>
		/// The first resolution runs as soon as the job starts, then every five minutes until
		/// Dispose cancels it.
		/// </summary>
		public FailoverPartnerResolver(
			IDatabaseConnectionFactory databaseConnectionFactory,
			IConfigurationManager configurationManager,
			IDelayedJobExecuter delayedJobExecuter,
			ISupportInformationLogger logger)
		{
			AdvancedGuard.CheckValuesNotNull(databaseConnectionFactory, configurationManager, delayedJobExecuter, logger);

			this._databaseConnectionFactory = databaseConnectionFactory;
			this._configurationManager = configurationManager;
			this._logger = logger;
			// Started last so the callback never runs before the fields it reads are assigned.
			this._periodicFillFialoverPartnerJob = delayedJobExecuter.StartPeriodicJobNow(_failoverPartnerResolutionRate, this.FillFailoverPartner);
		}

		public void Dispose()
		{
			// Only stops future runs; a resolution already in progress is not awaited here.
			this._periodicFillFialoverPartnerJob.Cancel();
		}

		private void FillFailoverPartner()
		{
			// Failures are logged rather than thrown so one bad pass does not end the periodic
			// job.
			ExceptionHandling.CriticalExceptionSafeHandle(this.TryUpdateFailoverPartner, this.HandleResolutionException);
		}

		private void TryUpdateFailoverPartner()
		{
			// Reload each pass so a save made elsewhere since the last run is not overwritten with
			// stale values.
			var filePersistedSettings = this._configurationManager.Load<IBackendDatabaseConfiguration>();
			string connectedInstanceName;
			string failoverPartnerName;

			this.GetFailoverState(out connectedInstanceName, out failoverPartnerName);

			// Writes only when connected to the configured server and the partner differs, so an
			// unchanged partner never triggers a save.
			if (
				connectedInstanceName == filePersistedSettings.SqlServerName &&		// can only trust if talking to the primary server
				failoverPartnerName != filePersistedSettings.FailoverPartner)
			{
				// An empty partner from the query default is also saved when it differs from the
				// stored one.
				filePersistedSettings.FailoverPartner = failoverPartnerName;
				_configurationManager.Save(filePersistedSettings);
			}
		}

		/// <summary>
		/// A non-SqlConnection yields an empty instance name, which matches the configured server
		/// only if that is empty too.
		/// </summary>
		private void GetFailoverState(out string connectedInstanceName, out string failoverPartnerName)
		{
			using (var connection = this._databaseConnectionFactory.CreateOpenedConnection())
			{
				// the name of the connection that we used to get a live connection.  Only the primary instance is allowed to know the mirroring instance name.
				connectedInstanceName = connection is SqlConnection
					? ((SqlConnection)connection).DataSource
					: string.Empty;

				// do a quick query against the db to get its mirroring partner
				failoverPartnerName = connection.DefaultableExecuteScalar<string>(
					@"select mirroring_partner_instance from sys.database_mirroring, sys.databases
					where database_mirroring.mirroring_state_desc = 'SYNCHRONIZED' 
					and databases.name = @db_name 
					and database_mirroring.database_id = databases.database_id",
					new Dictionary<string, object>{{"@db_name", connection.Database}},
					() => string.Empty);
			}
		}

		/// <summary>
		/// The whole exception text is logged, including its stack trace.
		/// </summary>
		private void HandleResolutionException(Exception exception)
		{
			this._logger.Log("error resolving failover partner: " + exception);
		}

		private readonly IDatabaseConnectionFactory _databaseConnectionFactory;
		private readonly IConfigurationManager _configurationManager;
		private readonly ISupportInformationLogger _logger;
		private readonly ICancelableDelayedJob _periodicFillFialoverPartnerJob;
	}
}

/*
 * Supplies SQL Server connections built from the backend database configuration that is current at
 * the moment of each call. Both ConnectionString and CreateOpenedConnection fetch the
 * configuration through the stored delegate and build a fresh SqlServerDbConnectionFactory, so a
 * changed server, database or failover partner takes effect on the next call. Each time a factory
 * is built, its connection string is compared under a lock with the last one seen, and the first
 * string and every later change are logged.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Enterprise.Common;
using JetBrains.Annotations;
using Enterprise.Common.DatabaseAccess;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;

namespace Enterprise.Configuration.Subsets.DeploymentInformation
{
    /// <summary>
    ///   IDbConnectionFactory implementation that works based on current Configuration values.
    /// </summary>
    [Concurrent]
    public class ConfigurationDrivenSqlConnectionFactory : IDatabaseConnectionFactory
    {
        private readonly Func<IBackendDatabaseConfiguration> _getSqlConfiguration;
        private readonly int                                 _connectionTimeoutInSeconds;
        private readonly ISupportInformationLogger           _logger;
        private readonly IResourceProvider                   _resourceProvider;
        private readonly object                              _locker = new object();


        /// <summary>
        /// Last connection string seen; it stays null until the first factory is built, and that
        /// null is what selects the first-use log message.
        /// </summary>
        private string _lastFactoryConnectionString;


        public ConfigurationDrivenSqlConnectionFactory(
            Func<IBackendDatabaseConfiguration> getSqlConfiguration,
            int                                 connectionTimeoutInSeconds,
            [CanBeNull] ISupportInformationLogger logger,
            IResourceProvider                   resourceProvider)
        {
            _getSqlConfiguration = getSqlConfiguration.ToNotNullResultGuarded();
            _connectionTimeoutInSeconds = connectionTimeoutInSeconds;
            // The logger may be null, in which case LogConnectionStringChangedIfItWas skips
            // logging.
            _logger = logger;
            _resourceProvider = resourceProvider;
        }


        public string ConnectionString
        {
            get
            {
                // Builds a new factory on every read, so two reads in a row can return different
                // strings if the configuration changed between them.
                return GetFactoryForCurrentSettings().ConnectionString;
            }
        }


        public IDbConnection CreateOpenedConnection()
        {
            return GetFactoryForCurrentSettings().CreateOpenedConnection();
        }


        private SqlServerDbConnectionFactory GetFactoryForCurrentSettings()
        {
            var configuration = _getSqlConfiguration();
            var factory =
                new SqlServerDbConnectionFactory(
                    configuration.SqlServerName,
                    configuration.DatabaseName,
                    configuration.FailoverPartner,
                    _connectionTimeoutInSeconds,
                    _resourceProvider);

            LogConnectionStringChangedIfItWas(factory.ConnectionString);

            return factory;
        }

        [SuppressMessage("Reliability", "CA2002:DoNotLockOnObjectsWithWeakIdentity", Justification = "Deliberate")]
        private void LogConnectionStringChangedIfItWas(string connectionString)
        {
            string oldConnectionString;

            // Compare and update happen under one lock so that, when several threads see the same
            // new string, only the first one logs it. Example: with last null, new "A" stores "A"
            // and logs first use; then "B" logs "was A, now B"; a second "B" returns here.
            lock (_locker)
            {
                if (connectionString == _lastFactoryConnectionString)
                {
                    return;
                }

                oldConnectionString = _lastFactoryConnectionString;

                _lastFactoryConnectionString = connectionString;
            }

            // The stored string is updated even without a logger, while the logging itself runs
            // outside the lock.
            if (_logger == null)
            {
                return;
            }

            _logger.Log(
                oldConnectionString != null
                    ? string.Format("Connection string changed: was {0}, now {1}.", oldConnectionString, connectionString)
                    : string.Format("Using connection string {0} for all interactions with SQL.", _lastFactoryConnectionString));
        }
    }
}

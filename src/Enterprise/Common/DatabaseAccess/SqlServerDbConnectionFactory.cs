/*
 * Builds SQL Server connection strings from a server, a database, an optional mirror and a
 * timeout, or accepts a ready string, and opens connections from that string. Each helper returns
 * one "Key=value" fragment or an empty string. MakeConnectionStringFromParameters drops the empty
 * fragments and joins the rest with semicolons. CreateOpenedConnection opens a new SqlConnection
 * on each call. If opening throws a DbException, it disposes the connection and rethrows the error
 * as a DatabaseException whose localized message includes the connection string.
 */
using System.Data;
using System.Data.Common;
using System.Linq;
using Enterprise.Common.Collections;
using Enterprise.Common.Localizing;

namespace Enterprise.Common.DatabaseAccess
{
    public sealed class SqlServerDbConnectionFactory : IDatabaseConnectionFactory
    {
        /// <summary>
        /// The int timeout becomes a non-null int?, so strings built through this constructor
        /// always carry a Connection Timeout fragment.
        /// </summary>
        public SqlServerDbConnectionFactory(string sqlServerName, string databaseName, string mirrorSqlServerName, int connectionTimeoutInSeconds, IResourceProvider resourceProvider)
            : this(MakeConnectionString(sqlServerName, databaseName, mirrorSqlServerName, connectionTimeoutInSeconds), resourceProvider)
        {
        }

        public SqlServerDbConnectionFactory(string connectionString, IResourceProvider resourceProvider)
        {
            AdvancedGuard.CheckValuesNotNull(new { connectionString, resourceProvider });
            _resourceProvider = resourceProvider;
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }

        private readonly IResourceProvider _resourceProvider;

        /// <summary>
        /// Each call returns a separate, already opened connection, and the caller is responsible
        /// for disposing it.
        /// </summary>
        public IDbConnection CreateOpenedConnection()
        {
            var connection = new System.Data.SqlClient.SqlConnection(ConnectionString);
            try
            {
                connection.Open();
                return connection;
            }
            catch (DbException exception)
            {
                // The connection is disposed before the new exception is thrown because no caller
                // ever receives it.
                connection.Dispose();
                // The localized format receives the connection string as argument 0 and the
                // driver's message as argument 1.
                var message =
                    string.Format(
                        EnterpriseResourcesStringsResourceProviderHelper.GetString_Error_ExtendedDbExceptionMessage(_resourceProvider),
                        ConnectionString,
                        exception.Message);
                throw new DatabaseException(message, exception);
            }
        }

        /// <summary>
        /// Produces a string with only authentication and server, for example "Integrated
        /// Security=SSPI;Data Source=srv", so connections use the server's default database.
        /// </summary>
        public static SqlServerDbConnectionFactory CreateForServer(string sqlServerName, IResourceProvider resourceProvider)
        {
            Guard.CheckNotEmpty(sqlServerName, "sqlServerName");

            var parameters = new[]
            {
                MakeAuthenticationModeParameter(),
                MakeSqlServerNameParameter(sqlServerName),
            };
            return new SqlServerDbConnectionFactory(MakeConnectionStringFromParameters(parameters), resourceProvider);
        }

        private static string MakeConnectionString(string sqlServerName, string databaseName, string mirrorSqlServerName, int? connectionTimeoutInSeconds)
        {
            Guard.CheckNotEmpty(sqlServerName, "sqlServerName");
            Guard.CheckNotEmpty(databaseName, "databaseName");

            // Example: ("srv", "db", "", 30) yields "Data Source=srv;Initial Catalog=db;Connection
            // Timeout=30;Integrated Security=SSPI", with the empty mirror fragment left out.
            var parameters = new[]
            {
                MakeSqlServerNameParameter(sqlServerName),
                MakeDatabaseNameParameter(databaseName),
                MakeMirrorSqlNameParameter(mirrorSqlServerName),
                MakeConnectionTimeoutParameter(connectionTimeoutInSeconds),
                MakeAuthenticationModeParameter()
            };
            return MakeConnectionStringFromParameters(parameters);
        }

        private static string MakeMirrorSqlNameParameter(string mirrorSqlServerName)
        {
            // Only an empty mirror name leaves out the Failover Partner fragment.
            if (mirrorSqlServerName != string.Empty)
            {
                return "Failover Partner=" + mirrorSqlServerName;
            }
            return string.Empty;
        }

        private static string MakeSqlServerNameParameter(string sqlServerName)
        {
            return "Data Source=" + sqlServerName;
        }

        private static string MakeDatabaseNameParameter(string databaseName)
        {
            return "Initial Catalog=" + databaseName;
        }

        private static string MakeAuthenticationModeParameter()
        {
            return "Integrated Security=SSPI";
        }

        private static string MakeConnectionTimeoutParameter(int? connectionTimeoutInSeconds)
        {
            if (!connectionTimeoutInSeconds.HasValue)
            {
                return string.Empty;
            }
            // Invariant culture keeps the number in plain digits whatever the thread's culture is.
            return "Connection Timeout=" + connectionTimeoutInSeconds.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        private static string MakeConnectionStringFromParameters(params string[] parameters)
        {
            // Filtering empty fragments prevents doubled or trailing semicolons when the mirror or
            // the timeout is absent.
            return parameters.Where(parameter => parameter != string.Empty).JoinToString(";");
        }
    }
}

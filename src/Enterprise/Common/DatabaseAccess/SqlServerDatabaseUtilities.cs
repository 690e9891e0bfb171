/*
 * SQL Server-specific extensions for creating, checking and dropping databases and for checking
 * tables, users and permissions, built on the generic helpers in DatabaseUtilities. The existence
 * and permission checks send parameterized queries through DefaultableExecuteScalar with a default
 * of 0 and compare the result to 1, so no row or a NULL gives false. Where a name must appear in
 * the SQL text itself, QuoteName asks the server to quote it, which costs one round trip per name.
 * CreateDatabase escapes the file group names locally with EscapeIdentifier and EscapeString
 * instead.
 */
namespace Enterprise.Common.DatabaseAccess
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.IO;
    using System.Linq;
    using System.Text;

    using Enterprise.Common.Collections;
    using Enterprise.Common.ExtensionAlgorithms;

    using JetBrains.Annotations;

    public static class SqlServerDatabaseUtilities
    {
        #region Public Methods

        /// <remarks><a href="http://support.microsoft.com/default.aspx?scid=kb;en-us;Q238669">This article</a> describes how to work with deleting an active database.</remarks>
        public static void DeleteDatabase([NotNull, InstantHandle] this IDbConnection connection, [NotNull] string databaseName)
        {
            AdvancedGuard.CheckValuesNotNull(new { connection });
            Guard.CheckNotEmpty(databaseName, "databaseName");

            // Clears every SqlClient connection pool in the process, so idle pooled connections no
            // longer hold the database in use and make DROP DATABASE fail.
            SqlConnection.ClearAllPools();

            connection.ExecuteNonQuery("DROP DATABASE " + connection.QuoteName(databaseName));
        }

        public static bool DatabaseExists([NotNull, InstantHandle] this IDbConnection connection, [NotNull] string databaseName)
        {
            AdvancedGuard.CheckValuesNotNull(new { connection, databaseName });

            // db_id returns NULL for an unknown name, so the query yields no row, the default 0 is
            // used, and the result is false.
            return connection.DefaultableExecuteScalar(
                "select 1 where db_id(@p_databaseName) is not null",
                new Dictionary<string, object>
                {
                    { "@p_databaseName", databaseName }
                },
                () => 0) == 1;
        }

        public static void CreateDatabase([NotNull, InstantHandle] this IDbConnection connection, [NotNull] string databaseName, [NotNull, InstantHandle] IEnumerable<string> additionalFileGroupNames)
        {
            AdvancedGuard.CheckValuesNotNull(new { connection, databaseName, additionalFileGroupNames });

            var quotedDatabaseName = connection.QuoteName(databaseName);

            var queryBuilder = new StringBuilder();
            queryBuilder.AppendLine("CREATE DATABASE " + quotedDatabaseName);

            // Without extra file groups the statement is just CREATE DATABASE and the server
            // places the files. With them, the primary file and one file per group are placed
            // explicitly.
            if (additionalFileGroupNames.Any())
            {
                var databasesBinPath = connection.GetDatabasesBinPath();

                // For database Shop, group Archive and path D:\Data the statement becomes CREATE
                // DATABASE [Shop] ON PRIMARY (NAME = [Shop_Shop], FILENAME =
                // 'D:\Data\Shop_Shop.mdf'), FILEGROUP [Shop_Archive](NAME = [Shop_Archive],
                // FILENAME = 'D:\Data\Shop_Archive.ndf').
                queryBuilder.AppendFormat("ON PRIMARY {0}", GetFileGroupDefinition(databaseName, databaseName, databasesBinPath, "mdf"));

                additionalFileGroupNames.ForEach(fileGroupName => AddFileGroup(databaseName, fileGroupName, databasesBinPath, queryBuilder));
            }

            connection.ExecuteNonQuery(queryBuilder.ToString());
        }

        public static bool EnsureDatabaseExists([NotNull, InstantHandle] this IDbConnection connection, [NotNull] string databaseName)
        {
            return EnsureDatabaseExists(connection, databaseName, Enumerable.Empty<string>());
        }

        /// <returns>The value indicating whether database has been actually created or not.</returns>
        public static bool EnsureDatabaseExists([NotNull, InstantHandle] this IDbConnection connection, [NotNull] string databaseName, [NotNull, InstantHandle] IEnumerable<string> additionalFileGroupNames)
        {
            AdvancedGuard.CheckValuesNotNull(new { connection, databaseName, additionalFileGroupNames });

            // Returns true only when this call issued CREATE DATABASE. An existing database is
            // left as it is, whatever its file groups.
            if (connection.DatabaseExists(databaseName))
            {
                return false;
            }

            connection.CreateDatabase(databaseName, additionalFileGroupNames);
            return true;
        }

        public static void TryCreateUserAndGrantHimPermissions([NotNull] this DbConnection connection, [NotNull] string login, [NotNull] string domain, [NotNull, InstantHandle] Action<string> grantPermissions)
        {
            AdvancedGuard.CheckValuesNotNull(new { connection });

            try
            {
                // The Windows login is written as domain\login.
                var windowsUserName = domain + "\\" + login;
                // A new GUID in N format (32 hex digits, no hyphens) is appended to the login, so
                // each call creates a distinct user name; grantPermissions receives that generated
                // name.
                var userName = login + Guid.NewGuid().ToString("N");

                connection.ExecuteNonQuery("create user " + connection.QuoteName(userName) + " for login " + connection.QuoteName(windowsUserName) + " with default_schema=[dbo]");

                grantPermissions(userName);
            }
            catch (SqlException ex)
            {
                // Only SqlException number 15063 is swallowed, whether create user or
                // grantPermissions raises it; if create user raised it, grantPermissions never
                // ran. Any other SqlException is rethrown by the bare throw with its stack intact.
                if (ex.Number != 15063)
                {
                    throw;
                }
            }
        }

        public static bool TableExists([NotNull, InstantHandle] this IDbConnection connection, [NotNull] string tableName)
        {
            AdvancedGuard.CheckValuesNotNull(new { connection, tableName });

            // object_id resolves the name, and the IsUserTable check makes views and other objects
            // yield no row, so the result is false.
            return connection.DefaultableExecuteScalar("select 1 from sysobjects where id = object_id(@p_tableName) and objectproperty(id, N'IsUserTable') = 1", new Dictionary<string, object> { { "@p_tableName", tableName } }, () => 0) == 1;
        }

        public static bool CheckPermission([NotNull, InstantHandle] this DbConnection connection, [CanBeNull] string securable, [NotNull] string securableClass, [NotNull] string permission)
        {
            AdvancedGuard.CheckValuesNotNull(new { connection, securableClass, permission });

            // has_perms_by_name returns 1, 0 or NULL. Only 1 counts; NULL or an empty result falls
            // back to 0. A null securable is sent as SQL NULL through AddParameter.
            return 1 == connection.DefaultableExecuteScalar("select has_perms_by_name(@p_securable, @p_securableClass, @p_permission)",
                                                            new Dictionary<string, object>
                                                            {
                                                                { "@p_securable", securable },
                                                                { "@p_securableClass", securableClass },
                                                                { "@p_permission", permission }
                                                            },
                                                            () => 0);
        }

        public static void GrantPermissionToUser([NotNull, InstantHandle] this DbConnection connection, [NotNull] string permission, [NotNull] string userName)
        {
            AdvancedGuard.CheckValuesNotNull(new { connection });

            Guard.CheckNotEmpty(permission, "permission");
            Guard.CheckNotEmpty(userName, "userName");

            var quotedUserName = connection.QuoteName(userName);

            // Only the user name is quoted. The permission text goes into the statement verbatim,
            // so it must already be a valid permission list such as select, insert.
            connection.ExecuteNonQuery("grant " + permission + " to " + quotedUserName);
        }

        public static string QuoteName([NotNull, InstantHandle] this IDbConnection connection, [NotNull] string name)
        {
            AdvancedGuard.CheckValuesNotNull(new { connection, name });

            // The server's QUOTENAME adds brackets and doubles any ], so a]b becomes [a]]b]. For
            // input over 128 characters QUOTENAME returns NULL, which ExecuteScalar turns into an
            // InvariantViolationException.
            return connection.ExecuteScalar<string>("select QUOTENAME(@p_name)", new Dictionary<string, object> { { "@p_name", name } });
        }

        /// <summary>
        /// Escapes the string to be used as SQL command parameter.
        /// </summary>
        /// <param name="value">The value to be escaped.</param>
        /// <returns>Escaped value.</returns>
        [ContractAnnotation("value:null => value:null; value:notnull => value:notnull")]
        public static string EscapeString(string value)
        {
            // Doubles single quotes for use inside a T-SQL string literal, so O'Neil becomes
            // O''Neil. Null and empty are returned unchanged.
            return string.IsNullOrEmpty(value) ? value : value.Replace("'", "''");
        }

        #endregion

        #region Methods

        private static void AddFileGroup(string databaseName, string fileGroupName, string databasesBinPath, StringBuilder queryBuilder)
        {
            // The group name is databaseName_fileGroupName, with each part escaped for bracket
            // quoting. The leading comma separates it from the previous file spec.
            queryBuilder.AppendFormat(", FILEGROUP [{0}_{1}]", EscapeIdentifier(databaseName), EscapeIdentifier(fileGroupName));
            queryBuilder.AppendLine(GetFileGroupDefinition(databaseName, fileGroupName, databasesBinPath, "ndf"));
        }

        private static string GetDatabasesBinPath(this IDbConnection connection)
        {
            // Takes the directory of the file with database_id 1 and file_id 1 in
            // master.sys.master_files, so new data files are created beside it.
            return Path.GetDirectoryName(connection.ExecuteScalar<string>("SELECT physical_name FROM master.sys.master_files WHERE database_id = 1 AND file_id = 1"));
        }

        private static string GetFileGroupDefinition(string databaseName, string fileGroupName, string databasesBinPath, string extension)
        {
            // The physical path joins the raw names with an underscore, and only then is the whole
            // path escaped as a string literal. The logical NAME uses identifier escaping instead.
            var fileName = string.Format("{2}\\{0}_{1}.{3}", databaseName, fileGroupName, databasesBinPath, extension);
            return string.Format("(NAME = [{0}_{1}], FILENAME = '{2}')", EscapeIdentifier(databaseName), EscapeIdentifier(fileGroupName), EscapeString(fileName));
        }

        private static string EscapeIdentifier(string value)
        {
            // Doubles ] so the value can sit inside brackets, so a]b becomes a]]b; the caller adds
            // the brackets.
            return string.IsNullOrEmpty(value) ? value : value.Replace("]", "]]");
        }

        #endregion
    }
}

/*
 * Extension helpers that run SQL text over ADO.NET connections and commands. Most paths go through
 * CreateCommand, which opens a closed connection, sets a text command with a timeout and turns a
 * name-to-value dictionary into parameters. The execute helpers then run that command inside a
 * using block and shape the result: a scalar with a default, the first row, or rows yielded
 * lazily. SplitSqlScript cuts a script at GO lines so that ExecuteSqlScript can run each batch as
 * its own command. The transaction helpers wrap a delegate in a TransactionScope that completes
 * only when the delegate returns.
 */
namespace Enterprise.Common.DatabaseAccess
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Diagnostics.CodeAnalysis;
    using System.Text.RegularExpressions;
    using System.Transactions;

    using JetBrains.Annotations;

    using IsolationLevel = System.Transactions.IsolationLevel;

    public static class DatabaseUtilities
    {
        #region Static Fields

        /// <summary>
        /// Matches GO in any case on a line of its own, with any surrounding whitespace.
        /// </summary>
        private static readonly Regex ScriptPattern = new Regex(@"^\s*GO\s*$", RegexOptions.IgnoreCase | RegexOptions.Multiline);

        #endregion

        #region Public Methods

        /// <summary>
        /// Opens a connection through ThreadConnection, runs a probe query, and calls the success
        /// reaction while that connection is still open. Any DbException, whether it comes from
        /// opening, from the probe or from the success reaction itself, goes to
        /// nonConnectableDatabaseAction instead of propagating. Exceptions of other types
        /// propagate.
        /// </summary>
        public static void CheckDatabaseConnectability([NotNull, InstantHandle] this IDatabaseConnectionFactory connectionFactory, [NotNull, InstantHandle] Action connectableDatabaseReaction, [NotNull, InstantHandle] Action<DbException> nonConnectableDatabaseAction)
        {
            AdvancedGuard.CheckValuesNotNull(new { connectionFactory, connectableDatabaseReaction, nonConnectableDatabaseAction });

            try
            {
                using (var connection = new ThreadConnection(connectionFactory))
                {
                    ProbeConnection(connection.Connection);
                    connectableDatabaseReaction();
                }
            }
            catch (DbException exception)
            {
                nonConnectableDatabaseAction(exception);
            }
        }

        /// <summary>
        /// Shorthand that sends an empty parameter dictionary and returns the provider's
        /// affected-row count.
        /// </summary>
        public static int ExecuteNonQuery(this IDbConnection connection, string commandText)
        {
            return ExecuteNonQuery(connection, commandText, new Dictionary<string, object>());
        }

        public static int ExecuteNonQuery([NotNull, InstantHandle] this IDbConnection connection, [NotNull] string commandText, [CanBeNull, InstantHandle] IDictionary<string, object> commandParameters)
        {
            using (var command = CreateCommand(connection, commandText, commandParameters))
            {
                return command.ExecuteNonQuery();
            }
        }

        [NotNull]
        public static object ExecuteScalar([NotNull, InstantHandle] this IDbConnection connection, [NotNull] string commandText, [CanBeNull, InstantHandle] IDictionary<string, object> commandParameters)
        {
            // Never returns null. A null or DBNull result (no row, or NULL in the first column)
            // makes the default callback throw InvariantViolationException, and its message
            // includes the command text.
            return DefaultableExecuteScalar<object>(connection, commandText, commandParameters, () => { throw new InvariantViolationException("null is not a valid result for: " + commandText); });
        }

        public static T ExecuteScalar<T>([NotNull, InstantHandle] this IDbConnection connection, [NotNull] string commandText)
        {
            return ExecuteScalar<T>(connection, commandText, new Dictionary<string, object>());
        }

        public static T ExecuteScalar<T>([NotNull, InstantHandle] this IDbConnection connection, [NotNull] string commandText, [CanBeNull, InstantHandle] IDictionary<string, object> commandParameters)
        {
            // Converts the non-null scalar with Convert.ChangeType, so a different numeric type is
            // accepted. For example, a value of 5 returned as long with T = int becomes 5, while a
            // value outside T's range raises OverflowException.
            return (T)Convert.ChangeType(ExecuteScalar(connection, commandText, commandParameters), typeof(T));
        }

        [CanBeNull]
        public static TResult DefaultableExecuteScalar<TResult>(
            [NotNull, InstantHandle] this IDbConnection connection,
            [NotNull] string commandText,
            [CanBeNull, InstantHandle] IDictionary<string, object> commandParameters,
            [NotNull, InstantHandle] Func<TResult> getDefaultValue)
        {
            AdvancedGuard.CheckValuesNotNull(new { getDefaultValue });

            using (var command = CreateCommand(connection, commandText, commandParameters))
            {
                var result = command.ExecuteScalar();
                // This is an unboxing cast, so TResult must match the provider's CLR type exactly;
                // an int column read with TResult = long throws InvalidCastException. The default
                // is used only for null (no rows) or DBNull (NULL in the first column of the first
                // row).
                return result == null || result is DBNull ? getDefaultValue() : (TResult)result;
            }
        }

        [CanBeNull]
        public static TResult DefaultableExecuteScalar<TResult>([NotNull, InstantHandle] this DbConnection connection, [NotNull] string commandText, [NotNull, InstantHandle] Func<TResult> getDefaultValue)
        {
            // Boxes the caller's default to object so that the IDbConnection overload runs with
            // TResult = object, then casts the result back. No parameters are sent.
            return (TResult)connection.DefaultableExecuteScalar(commandText, new Dictionary<string, object>(), () => (object)getDefaultValue());
        }

        /// <summary>
        /// Lazy iterator: the command runs only when enumeration starts, one value is produced per
        /// row, and the reader is disposed when enumeration ends or the enumerator is disposed.
        /// Because this is an iterator, even the null checks run at the first MoveNext and not at
        /// the call.
        /// </summary>
        [NotNull, ItemNotNull]
        public static IEnumerable<T> ExecuteReaderEnum<T>([NotNull, InstantHandle] this IDbCommand command, [NotNull, InstantHandle] Func<IDataReader, T> resultExtractFunc)
        {
            AdvancedGuard.CheckValuesNotNull(new { command, resultExtractFunc });

            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    yield return resultExtractFunc(reader);
                }
            }
        }

        /// <summary>
        /// Also deferred: CreateCommand, and with it the opening of a closed connection, happens on
        /// the first MoveNext. The connection must stay usable for the whole enumeration.
        /// </summary>
        [NotNull, ItemNotNull]
        public static IEnumerable<T> ExecuteReaderEnum<T>([NotNull, InstantHandle] this IDbConnection connection, [NotNull] string sql, [NotNull, InstantHandle] Func<IDataReader, T> resultExtractFunc)
        {
            AdvancedGuard.CheckValuesNotNull(new { resultExtractFunc });

            // The command is disposed once the enumeration has read its rows.
            using (var command = CreateCommand(connection, sql, new Dictionary<string, object>()))
            {
                foreach (var result in command.ExecuteReaderEnum(resultExtractFunc))
                {
                    yield return result;
                }
            }
        }

        /// <summary>
        /// Returns an open reader, which the caller must dispose; no rows are read here.
        /// </summary>
        public static IDataReader ExecuteReader(this IDbConnection connection, string sql, IDictionary<string, object> parameters)
        {
            using (var command = CreateCommand(connection, sql, parameters))
            {
                return command.ExecuteReader();
            }
        }

        /// <summary>
        /// Reads at most the first row. When there is none, the result is default(T) through the
        /// IDbCommand overload that takes no fallback.
        /// </summary>
        public static T ExecuteReader<T>([NotNull, InstantHandle] this IDbConnection connection, [NotNull] string sql, [CanBeNull, InstantHandle] IDictionary<string, object> parameters, [NotNull, InstantHandle] Func<IDataReader, T> resultExtractFunc)
        {
            AdvancedGuard.CheckValuesNotNull(new { resultExtractFunc });

            using (var command = CreateCommand(connection, sql, parameters))
            {
                return command.ExecuteReader(resultExtractFunc);
            }
        }

        [CanBeNull]
        public static T ExecuteReader<T>(
            [NotNull, InstantHandle] this IDbConnection connection,
            [NotNull] string sql,
            [CanBeNull, InstantHandle] IDictionary<string, object> parameters,
            [NotNull, InstantHandle] Func<IDataReader, T> resultExtractFunc,
            [NotNull, InstantHandle] Func<T> noResultFunc)
        {
            using (var command = CreateCommand(connection, sql, parameters))
            {
                return command.ExecuteReader(resultExtractFunc, noResultFunc);
            }
        }

        [CanBeNull]
        public static T ExecuteReader<T>([NotNull, InstantHandle] this IDbCommand command, [NotNull, InstantHandle] Func<IDataReader, T> resultExtractFunc)
        {
            return command.ExecuteReader(resultExtractFunc, () => default(T));
        }

        [CanBeNull]
        public static T ExecuteReader<T>([NotNull, InstantHandle] this IDbCommand command, [NotNull, InstantHandle] Func<IDataReader, T> resultExtractFunc, [NotNull, InstantHandle] Func<T> noResultFunc)
        {
            AdvancedGuard.CheckValuesNotNull(new { command, resultExtractFunc, noResultFunc });

            using (var reader = command.ExecuteReader())
            {
                // Only the first row is read, and any further rows are dropped when the reader is
                // disposed. With no rows, noResultFunc decides the outcome, for example by
                // returning a sentinel or by throwing.
                return reader.Read() ? resultExtractFunc(reader) : noResultFunc();
            }
        }

        [NotNull]
        public static IDbCommand CreateCommand([NotNull, InstantHandle] IDbConnection connection, [NotNull] string commandText)
        {
            return CreateCommand(connection, commandText, new Dictionary<string, object>());
        }

        [NotNull]
        public static IDbCommand AddParameter([NotNull, InstantHandle] this IDbCommand command, [NotNull] string parameterName, [CanBeNull] object parameterValue)
        {
            AdvancedGuard.CheckValuesNotNull(new { command, parameterName });

            // Null becomes DBNull.Value because ADO.NET providers treat a parameter whose Value is
            // null as not supplied rather than as SQL NULL.
            if (parameterValue == null)
            {
                parameterValue = DBNull.Value;
            }

            var sqlParameter = command.CreateParameter();
            sqlParameter.ParameterName = parameterName;
            sqlParameter.Value = parameterValue;

            command.Parameters.Add(sqlParameter);

            // Returns the same command so that calls can be chained.
            return command;
        }

        [NotNull]
        public static IDbCommand CreateCommand([NotNull, InstantHandle] this IDbConnection connection, [NotNull] string commandText, [CanBeNull, InstantHandle] IDictionary<string, object> commandParameters)
        {
            // The default timeout span is truncated to whole seconds; for example, a span of 90.9
            // seconds gives 90.
            return CreateCommand(connection, commandText, commandParameters, (int)DatabaseAccessConstants.DefaultTimeout.TotalSeconds);
        }

        [NotNull]
        public static IDbCommand CreateCommand([NotNull, InstantHandle] this IDbConnection connection, [NotNull] string commandText, [CanBeNull, InstantHandle] IDictionary<string, object> commandParameters, int commandTimeout)
        {
            AdvancedGuard.CheckValuesNotNull(new { connection, commandParameters });
            Guard.CheckNotEmpty(commandText, "commandText");

            // Only a Closed connection is opened and an open one is reused. Nothing here closes
            // it, so the caller keeps ownership of the connection's lifetime.
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }

            var command = connection.CreateCommand();
            command.CommandTimeout = commandTimeout;
            command.CommandText = commandText;
            command.CommandType = CommandType.Text;

            if (commandParameters != null)
            {
                // Each entry becomes one parameter named exactly by its key, so keys must carry
                // the prefix the provider expects, such as @p_name for SQL Server.
                foreach (var parameterPair in commandParameters)
                {
                    command.AddParameter(parameterPair.Key, parameterPair.Value);
                }
            }

            return command;
        }

        public static void ExecuteSqlScript([NotNull, InstantHandle] IDbConnection connection, [NotNull, InstantHandle] string sqlScript)
        {
            AdvancedGuard.CheckValuesNotNull(new { connection, sqlScript });

            // Batches run in order as separate commands on the same connection. If one fails, the
            // exception ends the loop, and earlier batches stay executed unless an enclosing
            // transaction rolls them back.
            foreach (var singleSqlStatement in SplitSqlScript(sqlScript))
            {
                using (var command = CreateCommand(connection, singleSqlStatement))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        [NotNull, ItemNotNull]
        [SuppressMessage("ReSharper", "LoopCanBeConvertedToQuery", Justification = "Yield...")]
        public static IEnumerable<string> SplitSqlScript([NotNull, InstantHandle] string sqlScript)
        {
            Guard.CheckNotEmpty(sqlScript, "sqlScript");

            var scriptMatches = ScriptPattern.Matches(sqlScript);

            // A script with no GO line is one batch and is returned unchanged.
            if (scriptMatches.Count == 0)
            {
                yield return sqlScript;
            }
            else
            {
                // Walks the GO matches, keeping curIndex at the end of the previous separator. For
                // "A\nGO\nB" the match is at index 2 with length 2, so "A\n" is yielded, curIndex
                // becomes 4, and the remainder "\nB" is yielded last.
                var curIndex = 0;
                foreach (Match curMatch in scriptMatches)
                {
                    // A GO at the very start or consecutive separators leave an empty batch,
                    // which is skipped.
                    if (curMatch.Index > curIndex)
                    {
                        yield return sqlScript.Substring(curIndex, curMatch.Index - curIndex);
                    }

                    curIndex = curMatch.Index + curMatch.Length;
                }

                var remainder = sqlScript.Substring(curIndex);
                // An empty tail, as when a final GO reaches the end of the text, is not yielded; a
                // tail of only whitespace still is.
                if (remainder.Length > 0)
                {
                    yield return remainder;
                }
            }
        }

        public static void ExecuteInTransactionScope(IsolationLevel isolationLevel, [NotNull, InstantHandle] Action actionToExecute)
        {
            // Wraps the action in a function that returns a dummy 0, so the generic overload does
            // the work with the default timeout.
            ExecuteInTransactionScope(isolationLevel, () =>
            {
                actionToExecute();
                return 0;
            });
        }

        [CanBeNull]
        public static TResult ExecuteInTransactionScope<TResult>(IsolationLevel isolationLevel, TimeSpan transactionTimeout, [NotNull, InstantHandle] Func<TResult> funcToExecute)
        {
            AdvancedGuard.CheckValuesNotNull(new { funcToExecute });

            // TransactionScopeOption.Required joins the ambient transaction if there is one and
            // otherwise starts a new one, using the given isolation level and timeout.
            using (var transaction = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = isolationLevel, Timeout = transactionTimeout }))
            {
                var result = funcToExecute();
                // Complete is reached only when the function returns normally. If it throws, the
                // scope is disposed without Complete and the transaction rolls back.
                transaction.Complete();

                return result;
            }
        }

        [CanBeNull]
        public static TResult ExecuteInTransactionScope<TResult>(IsolationLevel isolationLevel, [NotNull, InstantHandle] Func<TResult> funcToExecute)
        {
            // Forwards the default timeout from DatabaseAccessConstants.
            return ExecuteInTransactionScope(isolationLevel, DatabaseAccessConstants.DefaultTimeout, funcToExecute);
        }

        #endregion

        #region Private Methods

        /// <remarks>
        /// This query should execute for any database, since it involves only standard ANSI tables.
        /// </remarks>
        private static void ProbeConnection(IDbConnection connection)
        {
            // ExecuteNonQuery discards the row. The probe succeeds when the query runs, and any
            // DbException it raises reaches the handler in CheckDatabaseConnectability.
            connection.ExecuteNonQuery("select top 1 * from INFORMATION_SCHEMA.TABLES");
        }

        #endregion
    }
}

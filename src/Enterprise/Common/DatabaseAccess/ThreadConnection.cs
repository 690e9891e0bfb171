/*
 * Shares one open database connection per thread among nested ThreadConnection instances. The
 * connection and a nesting count live in thread-static fields. Each constructor reuses the
 * thread's connection or creates one through the factory, then increments the count. Each Dispose
 * decrements the count, and only the outermost Dispose disposes the connection and resets both
 * fields. Because the fields are per thread, an instance must be disposed on the thread that
 * created it.
 */
using System.Data;

namespace Enterprise.Common.DatabaseAccess
{
    public sealed class ThreadConnection : IThreadConnection, System.IDisposable
    {
        /// <summary>
        /// ThreadStatic gives every thread its own copy, starting as null and 0.
        /// </summary>
        [System.ThreadStatic]
        private static IDbConnection _connection;
        [System.ThreadStatic]
        private static int _entriesCount;

        public ThreadConnection(IDatabaseConnectionFactory connectionFactory)
        {
            AdvancedGuard.CheckValuesNotNull(new { connectionFactory });

            // Runs before reuse so a stale or broken connection left over from an earlier misuse
            // is discarded and reported rather than handed out.
            CheckAndFixThreadConnectionInvariant();
            if (_connection == null)
            {
                _connection = CreateOpenedConnection(connectionFactory);
            }
            // Example: two nested instances raise the count to 2. The inner Dispose lowers it to
            // 1, and the outer Dispose releases the connection.
            ++_entriesCount;
        }

        #region Implementation of IThreadConnection

        public IDbConnection Connection
        {
            get
            {
                // A shared connection that someone closed is reopened here rather than replaced,
                // so nested users keep the same object.
                if (_connection.State == ConnectionState.Closed)
                {
                    _connection.Open();
                }
                return _connection;
            }
        }

        public void Dispose()
        {
            if (_entriesCount > 1)
            {
                --_entriesCount;
                return;
            }
            try
            {
                if (_connection != null)
                {
                    _connection.Dispose();
                }
            }
            finally
            {
                _connection = null;
                _entriesCount = 0;
            }
        }

        #endregion

        private static void CheckAndFixThreadConnectionInvariant()
        {
            bool connectionIsValid = true;
            string message = string.Empty;
            IDbConnection connection = _connection;
            // A connection with a zero count means an earlier outermost Dispose never ran on this
            // thread.
            if (_entriesCount == 0 && connection != null)
            {
                connectionIsValid = false;
                message = "Invalig thread connection state. Thread has a connection while it should not.";
            }
            if (connection != null)
            {
                if (connection.State == ConnectionState.Broken)
                {
                    connectionIsValid = false;
                    message = "Invalig thread connection state. Thread has connection in invalid state " + connection.State;
                }
            }
            if (connectionIsValid)
            {
                return;
            }

            // The fields are reset before disposing and throwing, so the next constructor on this
            // thread starts clean. The connection is non-null here because both failure cases
            // require one.
            _connection = null;
            _entriesCount = 0;
            connection.Dispose();
            throw new InvariantViolationException(message);
        }

        private static IDbConnection CreateOpenedConnection(IDatabaseConnectionFactory connectionFactory)
        {
            var openedConnection = connectionFactory.CreateOpenedConnection();
            AdvancedGuard.CheckValuesNotNull(new { openedConnection });
            return openedConnection;
        }
    }
}

/*
 * Keeps a shared reference count in the single-row table dbo.DatabaseReferences. Add creates the
 * table holding 1 on first use and increments it afterwards. ReleaseAndReturnNewCounterValue
 * decrements the count and returns the new value. Each runs in its own ReadCommitted transaction
 * scope over a ThreadConnection that is disposed at the end of the block.
 */
using System;
using System.Transactions;

namespace Enterprise.Common.DatabaseAccess.DatabaseReferenceCounting
{
    public class DatabaseReferenceCounter : IDatabaseReferenceCounter
    {
        private readonly IDatabaseConnectionFactory _databaseConnectionFactory;

        public DatabaseReferenceCounter(IDatabaseConnectionFactory databaseConnectionFactory)
        {
            AdvancedGuard.CheckValuesNotNull(new {databaseConnectionFactory});

            _databaseConnectionFactory = databaseConnectionFactory;
        }

        public void Add()
        {
            DatabaseUtilities.ExecuteInTransactionScope(IsolationLevel.ReadCommitted, () =>
            {
                using (var connection = new ThreadConnection(_databaseConnectionFactory))
                {
                    // Callers of Add take turns until the transaction ends, so only one of them can
                    // find the table missing and create it.
                    DatabaseUtilities.ExecuteNonQuery(connection.Connection, "EXEC sp_getapplock @Resource = 'dbo.DatabaseReferences', @LockMode = 'Exclusive', @LockOwner = 'Transaction'");
                    if (SqlServerDatabaseUtilities.TableExists(connection.Connection, "dbo.DatabaseReferences"))
                    {
                        DatabaseUtilities.ExecuteNonQuery(connection.Connection, "UPDATE dbo.DatabaseReferences SET ReferencesCount = ReferencesCount + 1");
                    }
                    else
                    {
                        // The new table starts at 1 because this call is itself the first
                        // reference; two Adds followed by one release leave 1.
                        DatabaseUtilities.ExecuteNonQuery(connection.Connection, "CREATE TABLE dbo.DatabaseReferences (ReferencesCount INT NOT NULL)");
                        DatabaseUtilities.ExecuteNonQuery(connection.Connection, "INSERT INTO dbo.DatabaseReferences VALUES(1)");
                    }
                }
            });
        }

        public int ReleaseAndReturnNewCounterValue()
        {
            return DatabaseUtilities.ExecuteInTransactionScope(IsolationLevel.ReadCommitted, () =>
            {
                using (var connection = new ThreadConnection(_databaseConnectionFactory))
                {
                    // Release takes no application lock and relies on Add having created the
                    // table. The update and the read share one transaction, and the row lock from
                    // the UPDATE is held until commit, so the value read reflects this decrement.
                    DatabaseUtilities.ExecuteNonQuery(connection.Connection, "UPDATE dbo.DatabaseReferences SET ReferencesCount = ReferencesCount - 1");
                    var count = DatabaseUtilities.ExecuteScalar<Int32>(connection.Connection, "SELECT TOP 1 ReferencesCount FROM dbo.DatabaseReferences");
                    return count;
                }
            });
        }

    }
}

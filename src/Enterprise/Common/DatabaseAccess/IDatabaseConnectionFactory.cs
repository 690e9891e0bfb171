/*
 * Declares a factory that exposes a connection string and returns opened IDbConnection objects,
 * plus a disposable holder exposing one connection.
 */
using System.Data;

namespace Enterprise.Common.DatabaseAccess
{
    public interface IDatabaseConnectionFactory
    {
        string ConnectionString { get; }

        IDbConnection CreateOpenedConnection();
    }

    public interface IThreadConnection : System.IDisposable
    {
        IDbConnection Connection { get; }
    }
}

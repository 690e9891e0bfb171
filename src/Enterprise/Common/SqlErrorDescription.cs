using System.Runtime.Serialization;

namespace Enterprise.Common
{
    /// <summary>
    /// Describes info about sql error exceptions and informs admin about databases and mirror databases that can be in consistent state or about system error.
    /// </summary>
    [DataContract]
    public sealed class SqlErrorDescription
    {
        /// <summary>
        /// Initializes error description info.
        /// </summary>
        /// <param name="message">Specifies error message what is happened during sql operation.</param>
        /// <param name="sqlServerName">Specifies name of the sql server.</param>
        /// <param name="databaseName">Specifies name of the database that in some cases could be in consistent state.</param>
        /// <param name="mirrorSqlServerName">Specifies name of the backup sql db server in the same consistent state.</param>
        public SqlErrorDescription(string message, string sqlServerName, string databaseName, string mirrorSqlServerName)
        {
            // All four values are required; null is rejected, while empty strings are accepted.
            AdvancedGuard.CheckValuesNotNull(message, sqlServerName, databaseName, mirrorSqlServerName);
            Message = message;
            SqlServerName = sqlServerName;
            DatabaseName = databaseName;
            MirrorSqlServerName = mirrorSqlServerName;
        }

        /// <summary>
        /// DataMember lets the private setters be filled in during deserialization, so the
        /// description can be sent over WCF.
        /// </summary>
        [DataMember]
        public string SqlServerName { get; private set; }

        [DataMember]
        public string DatabaseName { get; private set; }
        
        [DataMember]
        public string MirrorSqlServerName { get; private set; }

        [DataMember]
        public string Message { get; private set; }
    }
}

/*
 * Defines a database error type derived from DbException, so any handler that catches DbException,
 * such as the connectability check in DatabaseUtilities, also catches it. Its constructors pass
 * their arguments to the base.
 */
namespace Enterprise.Common.DatabaseAccess
{
    using System;
    using System.Data.Common;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    [Serializable]
    [SuppressMessage("Microsoft.Design", "CA1064:ExceptionsShouldBePublic", Justification = "The exception is public")]
    [SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly", Justification = "The exception is serializable")]
    public class DatabaseException : DbException
    {
        #region Constructors

        public DatabaseException() {}

        public DatabaseException(string message)
            : base(message) {}

        public DatabaseException(string message, Exception inner)
            : base(message, inner) {}

        /// <summary>
        /// Used when a serialized instance is read back; together with the Serializable attribute
        /// this constructor lets the exception cross serialization boundaries.
        /// </summary>
        protected DatabaseException(SerializationInfo info, StreamingContext context)
            : base(info, context) {}

        #endregion
    }
}

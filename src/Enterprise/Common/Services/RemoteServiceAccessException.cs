namespace Enterprise.Common.Services
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Occurs in case of problems with remote service access
    /// </summary>
    [Serializable]
    public class RemoteServiceAccessException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteServiceAccessException"/> class.
        /// </summary>
        public RemoteServiceAccessException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteServiceAccessException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public RemoteServiceAccessException(string message) : base(message)
        {

        }        

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteServiceAccessException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="exception">The exception.</param>
        public RemoteServiceAccessException(string message, Exception exception) : base(message, exception)
        {
            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteServiceAccessException"/> class.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected RemoteServiceAccessException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}

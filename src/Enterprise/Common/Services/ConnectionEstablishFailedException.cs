namespace Enterprise.Common.Services
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Occurs when connection to server failed
    /// </summary>
    [Serializable]
    public class ConnectionEstablishFailedException : RemoteServiceAccessException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionEstablishFailedException"/> class.
        /// </summary>
        public ConnectionEstablishFailedException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionEstablishFailedException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public ConnectionEstablishFailedException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionEstablishFailedException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public ConnectionEstablishFailedException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionEstablishFailedException"/> class.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner exception.</param>
        public ConnectionEstablishFailedException(string serverName, string message, Exception inner)
            : base(message, inner)
        {
			// ServerName is set only by this constructor; the serialization constructor leaves it
			// null because it is not stored in SerializationInfo.
			ServerName = serverName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionEstablishFailedException"/> class.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected ConnectionEstablishFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

		/// <summary>
		/// Gets the server name.
		/// </summary>
		/// <value>
		/// The name of the server.
		/// </value>
    	public string ServerName { get; private set; }
		}
}

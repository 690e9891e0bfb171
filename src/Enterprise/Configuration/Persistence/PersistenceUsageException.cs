namespace Enterprise.Configuration.Persistence;

using System;
using System.Runtime.Serialization;

/// <summary>
/// Indicates a problem while using persistence features of the library.
/// </summary>
[Serializable]
public sealed class PersistenceUsageException : ApplicationException
{
    /// <summary>
    /// Initializes the exception using serialization info and context.
    /// </summary>
    /// <param name="info">The serialization info.</param>
    /// <param name="context">The serialization context.</param>
    public PersistenceUsageException(SerializationInfo info, StreamingContext context)
        : base(info, context) { }

    /// <summary>
    /// Initializes a <see cref="PersistenceUsageException"/>.
    /// </summary>
    /// <param name="message">A message.</param>
    /// <param name="exception">The nested exception.</param>
    public PersistenceUsageException(string message, Exception exception)
        : base(message, exception) { }

    /// <summary>
    /// Initializes a <see cref="PersistenceUsageException"/>.
    /// </summary>
    /// <param name="message">A message.</param>
    public PersistenceUsageException(string message)
        : base(message) { }

    /// <summary>
    /// Initializes a <see cref="PersistenceUsageException"/>.
    /// </summary>
    public PersistenceUsageException() { }
}

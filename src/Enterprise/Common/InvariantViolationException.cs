/*
 * Serializable exception type with message, inner-exception and serialization constructors; the
 * protected one lets the runtime rebuild the exception during deserialization.
 */
namespace Enterprise.Common
{
    using System;
    using System.Runtime.Serialization;
    using System.Security.Permissions;

    [Serializable]
    public class InvariantViolationException : Exception
    {
        public InvariantViolationException()
        {
        }

        public InvariantViolationException(string message)
            : base(message)
        {
        }

        public InvariantViolationException(string message, Exception inner) : base(message, inner)
        {
        }

        protected InvariantViolationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}

/*
 * Defines a serializable exception whose message is meant to be shown to the user as is.
 */
namespace Enterprise.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// ユーザはこの例外を catch し メッセージをそのままユーザに通知します。
    /// </summary>
    [Serializable]
    public class HumanReadableException : Exception
    {
        public HumanReadableException()
            : base()
        {
        }

        public HumanReadableException(string message)
            : base(message)
        {
        }

        public HumanReadableException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor; unlike the one on InvalidEnumValueException, it is public.
        /// </summary>
        public HumanReadableException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}

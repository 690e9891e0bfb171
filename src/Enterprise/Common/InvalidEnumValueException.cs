/*
 * Defines a sealed serializable exception that reports an invalid enum value and keeps that value.
 */
namespace Enterprise.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Enum型の値が不正であることを表す例外です。
    /// </summary>
    [Serializable]
    public sealed class InvalidEnumValueException : Exception
    {
        /// <summary>
        /// 指定した値を持つ <see cref="InvalidEnumValueException"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="value">無効である原因となった値</param>
        public InvalidEnumValueException(object value)
            : base(string.Format("The value \"{0}\" is invalid for Enum type \"{1}\".", Guard.GetNotNull(value, "value"), value.GetType().Name))
        {
            // The base call has already used value.GetType(); this line further requires an enum
            // type.
            Guard.CheckTrue(value.GetType().IsEnum, "value");
            this.Value = value;
        }

        /// <summary>
        /// Value is never stored in the serialization info, so it is null after deserialization.
        /// </summary>
        private InvalidEnumValueException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 無効である原因となった値を取得します。
        /// </summary>
        public object Value { get; private set; }
    }
}

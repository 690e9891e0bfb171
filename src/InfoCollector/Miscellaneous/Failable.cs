/*
 * Holds either a value or the exception explaining why there is none. The nullable Value tells the
 * two apart, and ToString prints the value or the failure message.
 */
using System;

namespace InfoCollector.Miscellaneous
{
    public struct Failable<T> where T : struct
    {
        #region ctor

        public Failable(T value) : this()
        {
            Value = value;
        }

        public Failable(Exception failure)
            : this()
        {
            Failure = failure;
        }
        #endregion

        #region properties

        public T? Value { get; private set; }

        public Exception Failure { get; private set; }
        #endregion

        #region methods

        public override string ToString()
        {
            return Value.HasValue ? Value.ToString() : Failure.Message;
        }
        #endregion
    }
}

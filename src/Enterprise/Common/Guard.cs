/*
 * Throws a specific exception type for each kind of failed check: null, empty, out of range,
 * disposed, invariant, contract or result. Overloads funnel into a few core checks: Get* calls the
 * matching Check*, CheckFalse negates into CheckTrue, and the TimeSpan check compares ticks.
 */
using System;
using System.Diagnostics;

namespace Enterprise.Common
{
    /// <summary>
    /// Argument, state and contract checks. Each Check* throws when its condition fails; each Get*
    /// returns the checked value so the check fits in an assignment.
    /// </summary>
    [DebuggerStepThrough]
    public static class Guard
    {
        /// <summary>
        /// For an unconstrained T, a non-nullable value type never equals null and always passes,
        /// while a Nullable&lt;T&gt; without a value throws.
        /// </summary>
        public static void CheckNotNull<T>(this T argument, string name)
        {
            if (argument == null)
                throw new ArgumentNullException(name);
        }

        /// <summary>
        /// The factory is invoked only on failure, so a passing check builds no exception.
        /// </summary>
        public static void CheckNotNull<T, TException>(this T argument, Func<TException> createException)
            where TException : Exception
        {
            if (argument == null)
                throw createException();
        }

        /// <summary>
        /// Lets a field be set and checked at once, as in _x = x.GetNotNull("x").
        /// </summary>
        public static T GetNotNull<T>(this T argument, string name)
        {
            CheckNotNull(argument, name);
            return argument;
        }

        public static T GetNotNull<T, TException>(this T argument, Func<TException> createException)
            where TException : Exception
        {
            CheckNotNull(argument, createException);
            return argument;
        }

        /// <summary>
        /// Null throws ArgumentNullException, an empty string ArgumentException.
        /// </summary>
        public static void CheckNotEmpty(this string argument, string name)
        {
            CheckNotNull(argument, name);
            // Only Length 0 fails, so a string of spaces passes.
            if (argument.Length == 0)
                throw new ArgumentException("Value cannot be empty.", name);
        }

        public static string GetNotEmpty(this string argument, string name)
        {
            CheckNotEmpty(argument, name);
            return argument;
        }

        public static void CheckTrue(bool condition)
        {
            // A failure throws ArgumentException with an empty message.
            CheckTrue(condition, string.Empty);
        }

        public static void CheckTrue(bool condition, string message)
        {
            if (!condition)
                throw new ArgumentException(message);
        }

        /// <summary>
        /// string.Format runs only on failure, so formatting costs nothing when the check passes.
        /// </summary>
        public static void CheckTrue(bool condition, string format, params object[] args)
        {
            if (!condition)
                throw new ArgumentException(string.Format(format, args));
        }

        public static void CheckTrue<TException>(bool condition, Func<TException> createException)
            where TException : Exception
        {
            if (!condition)
                throw createException();
        }

        public static void CheckFalse(bool condition, string message)
        {
            CheckTrue(!condition, message);
        }

        public static void CheckFalse<TException>(bool condition, Func<TException> createException)
            where TException : Exception
        {
            CheckTrue(!condition, createException);
        }

        public static void CheckPositive(long value, string name)
        {
            // Zero fails here but passes CheckZeroOrPositive.
            if (value <= 0)
                throw new ArgumentOutOfRangeException(name, value, "Value must be positive.");
        }

        public static void CheckZeroOrPositive(long value, string name)
        {
            if (value < 0)
                throw new ArgumentOutOfRangeException(name, value, "Value must not be negative.");
        }

        public static void CheckZeroOrPositive(TimeSpan value, string name)
        {
            // TimeSpan.Zero passes, and a span one tick below zero throws.
            CheckZeroOrPositive(value.Ticks, name);
        }

        public static void CheckDisposed(bool disposed, object instance)
        {
            // The exception names the instance's full type name.
            if (disposed)
                throw new ObjectDisposedException(instance.GetType().FullName);
        }

        /// <summary>
        /// An invariant of the calling object does not hold.
        /// </summary>
        public static void CheckInvariant(bool condition, string message)
        {
            if (!condition)
                throw new InvariantViolationException(message);
        }

        public static void CheckNotNullInvariant<T>(this T value, string message)
        {
            // A null value throws InvariantViolationException with the given message.
            CheckInvariant(value != null, message);
        }

        /// <summary>
        /// A value that some code promised to be non-null is null.
        /// </summary>
        public static T CheckNotNullContract<T>(this T value, string message)
        {
            // The value is returned so the call can sit in an expression.
            if (value == null)
                throw new ContractViolationException(message);
            return value;
        }

        /// <summary>
        /// A result the calling code produced itself is null.
        /// </summary>
        public static void EnsureNotNull<T>(this T value, string name)
        {
            // For the name "result", the message reads "result is null.".
            if (value == null)
                throw new InvalidOperationException(name + " is null.");
        }
    }
}

using System;

namespace Enterprise.Common
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// Applies the function to a non-null value; for null, returns defaultResult.
        /// </summary>
        public static TResult DoIfNotNull<T, TResult>(this T value, Func<T, TResult> function, TResult defaultResult)
            where T : class
        {
            return value != null ? function(value) : defaultResult;
        }
    }
}

/*
 * Constant and identity functions that fit where a predicate or selector delegate is expected.
 * GetTrue and GetFalse ignore any argument, and GetSelf returns its argument unchanged.
 */
using System.Diagnostics.CodeAnalysis;

namespace Enterprise.Common
{
    public static class Functions
    {
        public static bool GetTrue()
        {
            return true;
        }

        /// <summary>
        /// The generic overload takes and ignores an argument so that it matches Func&lt;T,
        /// bool&gt;. The suppression covers that unvalidated argument.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:ArgumentNotValidated", Justification = "It's my design decision")]
        public static bool GetTrue<T>(T param)
        {
            return true;
        }

        public static bool GetFalse()
        {
            return false;
        }

        [SuppressMessage("Microsoft.Design", "CA1062:ArgumentNotValidated", Justification = "It's my design decision")]
        public static bool GetFalse<T>(T param)
        {
            return false;
        }

        public static T GetSelf<T>(T param)
        {
            return param;
        }
    }
}

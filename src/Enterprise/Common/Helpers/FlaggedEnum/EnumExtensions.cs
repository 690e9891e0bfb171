/*
 * Enum helpers. GetValues lists a type's declared values after checking that T is an enum, and
 * IsFlagSet tests bit masks by widening both operands to long.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.Helpers.FlaggedEnum
{
    public static class EnumExtensions
    {
        public static IEnumerable<T> GetValues<T>() where T : struct
        {
            CheckEnum<T>();

            return Enum.GetValues(typeof(T)).Cast<T>();
        }

        public static bool IsFlagSet<T>(this T value, T flag) where T : struct
        {
            // Widening through Convert.ToInt64 lets one method serve every underlying enum type,
            // though a ulong value above long.MaxValue throws OverflowException.
            long lValue = Convert.ToInt64(value);
            long lFlag = Convert.ToInt64(flag);

            // True when any bit of flag is present. For example, value 0b0100 with flag 0b0110
            // gives 4, which is nonzero, so the result is true. Flag 0 always gives false.
            return (lValue & lFlag) != 0;
        }

        private static void CheckEnum<T>()
        {
            Guard.CheckTrue<ArgumentException>(typeof(T).IsEnum,
                () => new ArgumentException(string.Format("Type '{0}' is not an enum", typeof(T).FullName)));
        }
    }
}

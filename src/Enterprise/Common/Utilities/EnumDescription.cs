using System.ComponentModel;

namespace Enterprise.Common.Utilities
{
    /// <summary>
    /// A helper class to retrieve a description of an enum.
    /// </summary>
    public static class EnumDescription
    {
        /// <summary>
        /// Gets a description of a specified enum value.
        /// </summary>
        /// <typeparam name="T">A type of the enum.</typeparam>
        /// <param name="value">An enum value to get a description of.</param>
        /// <param name="defaultValue">A default value to return if no description found.</param>
        /// <returns>Description of the enum value, or the default value if no description attribute found.</returns>
        public static string TryGet<T>(T value, string defaultValue)
            where T : struct
        {
            // Fails on a value with no named member, such as an undefined number or a combination
            // of flags, because GetField returns null.
            var attributes =
                typeof(T).GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);

            // Returns defaultValue unless there is exactly one DescriptionAttribute.
            var description = (attributes.Length == 1 ? attributes[0] : null) as DescriptionAttribute;

            return description == null ? defaultValue : description.Description;
        }

        /// <summary>
        /// Gets a description of a specified enum value.
        /// </summary>
        /// <typeparam name="T">A type of the enum.</typeparam>
        /// <param name="value">An enum value to get a description of.</param>
        /// <returns>Description of the enum value, or the name if no description attribute found.</returns>
        public static string TryGet<T>(T value)
            where T : struct
        {
            // The enum member's name is the fallback text.
            return TryGet(value, value.ToString());
        }
    }
}

using System;
using System.Globalization;

namespace Enterprise.Common
{
    /// <summary>
    /// Extension method for <see cref="DateTime"/> class.
    /// </summary>
    public static class DateTimeExtensions
    {
        #region Public

        /// <summary>
        /// Gets value for "Never". See usages for more information.
        /// </summary>
        public static readonly DateTime Never = DateTime.MaxValue;

        /// <summary>
        /// Gets short date string without year.
        /// </summary>
        // ReSharper disable InconsistentNaming
        public static string ToShortDateWithoutYearString(this DateTime dateTime, DateTimeFormatInfo dateTimeFormat)
        // ReSharper restore InconsistentNaming
        {
            AdvancedGuard.CheckValuesNotNull(new { dateTimeFormat });
            string shortDatePattern = dateTimeFormat.ShortDatePattern;
            string dateSeparator = dateTimeFormat.DateSeparator;
            // Strips every "y" from the pattern, then trims one separator at either end. For
            // example, "dd.MM.yyyy" becomes "dd.MM." and then "dd.MM".
            string shortDatePatternWithoutYear = shortDatePattern.Replace("y", string.Empty);
            // Only one separator is removed at each end. A pattern leaving a separator in the
            // middle, such as "yyyy/MM/dd", becomes "MM/dd" after the leading one is removed.
            if (shortDatePatternWithoutYear.StartsWith(dateSeparator))
            {
                shortDatePatternWithoutYear = shortDatePatternWithoutYear.Remove(0, dateSeparator.Length);
            }
            if (shortDatePatternWithoutYear.EndsWith(dateSeparator))
            {
                // ReSharper disable PossibleNullReferenceException
                shortDatePatternWithoutYear = shortDatePatternWithoutYear.Remove(shortDatePatternWithoutYear.Length - dateSeparator.Length,
                                                                                 dateSeparator.Length);
                // ReSharper restore PossibleNullReferenceException
            }
            // Formats with the same format info, so separators and month names match the given
            // culture.
            return dateTime.ToString(shortDatePatternWithoutYear, dateTimeFormat);
        }

        /// <summary>
        /// Gets whether specified instance is in local timezone or is <see cref="Never"/>.
        /// </summary>
        public static bool IsLocalOrNeverRunTime(this DateTime dateTime)
        {
            // Never is accepted regardless of its Kind, since DateTime.MaxValue carries
            // Unspecified kind.
            return dateTime.Kind == DateTimeKind.Local || dateTime == Never;
        }

        #endregion
    }
}

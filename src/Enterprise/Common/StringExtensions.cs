using System;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common
{
	public static class StringExtensions
	{
		/// <summary>
		/// True for null, empty or text that trims to nothing.
		/// </summary>
		public static bool IsNullOrWhiteSpace(this string value)
		{
			return string.IsNullOrEmpty(value) || (value.Trim().Any() == false);
		}

		/// <summary>
		/// True if any item equals the value under the given comparison; a null item throws.
		/// </summary>
		public static bool Contains(this IEnumerable<string> @this, string value, StringComparison comparisonType)
		{
			return @this.Any(item => item.Equals(value, comparisonType));
		}

		/// <summary>
		/// The value itself, or defaultValue when the value is null or empty.
		/// </summary>
		public static string IfNullOrEmpty(this string value, string defaultValue)
		{
			return string.IsNullOrEmpty(value) ? defaultValue : value;
		}
	}
}

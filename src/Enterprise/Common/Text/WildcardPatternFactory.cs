using System.Text.RegularExpressions;

namespace Enterprise.Common.Text
{
    /// <summary>
    /// Factory class for creating wildcard patterns.
    /// </summary>
    public class WildcardPatternFactory
    {
        /// <summary>
        /// create new <see cref="Regex"/> wildcard pattern.
        /// </summary>
        /// <param name="pattern">wildcard pattern.</param>
        /// <param name="matching">matching case sensitive?</param>
        public static Regex Create(string pattern, WildcardPatternMatching matching)
        {
            var stringPattern = CreateStringPattern(pattern);
            return new Regex(stringPattern, matching == WildcardPatternMatching.IgnoreCase ? RegexOptions.IgnoreCase : RegexOptions.None);
        }

        /// <summary>
        /// Create string of wildcard pattern
        /// </summary>
        /// <param name="pattern">Wildcard (*,?) pattern</param>
        public static string CreateStringPattern(string pattern)
        {
            Guard.CheckNotNull(pattern, "pattern");
            // The pattern is escaped first so only * and ? act as wildcards, and it is anchored to
            // match the whole string: "a*.txt" becomes ^a.*\.txt$.
            return "^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
        }
    }
}

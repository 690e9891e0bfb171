using System.Text.RegularExpressions;

namespace Common.UserScanExclusion
{
    /// <summary>
    /// Tells an email address from other text, such as a display name.
    /// </summary>
    public class EmailFormatChecker
    {
        /// <summary>
        /// One "@" between a local part and a domain, neither holding "@" or white space.
        /// </summary>
        private static readonly Regex EmailRegex = new Regex(@"^[^@\s]+@[^@\s]+$", RegexOptions.Compiled);

        /// <summary>
        /// Returns true when the text has the form of an email address.
        /// </summary>
        public bool IsCorrectEmailFormat(string text)
        {
            return EmailRegex.IsMatch(text);
        }
    }
}

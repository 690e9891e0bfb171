using System;
using System.Linq;
using Enterprise.Common.Collections;

namespace Enterprise.Common.Mailing
{
    public static class EmailHelper
    {
        public static string[] SplitRecipients(string recipients)
        {
            return SplitRecipients(recipients, new[] {EmailConstants.EmailSeparator});
        }

        /// <summary>
        /// Empty entries are dropped before trimming, so "a; ;b" gives "a", "", "b", and an entry
        /// of only spaces is kept as an empty string.
        /// </summary>
        public static string[] SplitRecipients(string recipients, char[] delimiters)
        {
            AdvancedGuard.CheckValuesNotNull(recipients);
            var splittedRecipients = recipients.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

            return splittedRecipients.Select(recipient => recipient.Trim()).ToArray();
        }

        /// <summary>
        /// Joins recipients together with default email separator.
        /// </summary>
        /// <param name="recipients">The recipients.</param>
        /// <returns>A joined recipients string.</returns>
        /// <remarks>If any given recipient is null or is empty string after calling the Trim method, it is simply ignored.</remarks>
        public static string JoinRecipients(string[] recipients)
        {
            AdvancedGuard.CheckValuesNotNull(recipients);

            // Entries are tested after trimming but written without trimming; null or blank
            // entries are left out, for example {" a ", null, " "} gives " a ".
            var result = recipients
                .Select(rawRecipient => new {recipient = rawRecipient ?? string.Empty})
                .Select(a => new {a.recipient, trimmedRecipient = a.recipient.Trim()})
                .Where(a => !String.IsNullOrEmpty(a.trimmedRecipient))
                .Select(a => a.recipient);

            return result.JoinToString(EmailConstants.EmailSeparatorString);
        }
    }
}

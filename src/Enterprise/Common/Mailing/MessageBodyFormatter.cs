/*
 * Makes a mail body end with a line break, then puts a two-space prefix at its start and after
 * every line break.
 */
using System;

namespace Enterprise.Common.Mailing
{
    public static class MessageBodyFormatter
    {
        const string MsOutlookMagicPrefix = "  ";
        
        public static string FormatBodyToAvoidKnownBugs(string messageBody)
        {
            // The line break is appended before prefixing, so it gets a prefix too: "a" NewLine
            // "b" becomes prefix "a" NewLine prefix "b" NewLine prefix. messageBody must not be
            // null, since EndsWith is called on it.
            return EnsureMsOutlookWillNotRemoveAnyLineBreaks(AddLineBreakAtTheEndToSupportExch2007MimeHandle(messageBody));
        }

        static string AddLineBreakAtTheEndToSupportExch2007MimeHandle(string messageBody)
        {
            return messageBody.EndsWith(Environment.NewLine) ? messageBody : messageBody + Environment.NewLine;
        }

        static string EnsureMsOutlookWillNotRemoveAnyLineBreaks(string messageBody)
        {
            return MsOutlookMagicPrefix + messageBody.Replace(Environment.NewLine, Environment.NewLine + MsOutlookMagicPrefix);
        }
    }
}

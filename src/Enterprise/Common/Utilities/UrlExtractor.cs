/*
 * Pulls link targets out of HTML or plain text. Simple tags are stripped and entity references are
 * decoded. One combined regex then collects href values and bare http, https, ftp or www links.
 * Trailing punctuation is trimmed and duplicates are dropped. Each step works on the output of the
 * one before it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;

namespace Enterprise.Common.Utilities
{
    public static class UrlExtractor
    {
        private const string UrlInHrefPattern = @"([hH][rR][eE][fF]\s*=\s*(\'(?<url>[^\']*)\'|\""(?<url>[^\""]*)\""|(?<url>[^\s>]*))";
        private const string UrlInOutlookPattern = @"(?<url>(([hH][tT][tT][pP][sS]?://)|([fF][tT][pP]://)|([wW][wW][wW]\.))[^\s]+))";
        private const string UrlPattern = UrlInHrefPattern + "|" + UrlInOutlookPattern;

        private const string SimpleTagPattern = @"</?[a-zA-Z_:][a-zA-Z0-9_:.-]*>";

        // To substitute something like &#61475;, &#8206; etc. with real HTML symbols
        private const string HtmlSymbolPattern = @"&((#[xX]?[0-9a-fA-F]+)|[a-zA-Z]+);";

        /// <summary>
        /// A match ending in ")." loses both characters, because TrimEnd keeps removing any listed
        /// character until a different one is reached.
        /// </summary>
        private static readonly char[] IncorrectFinalUrlCharacters = { '.', ',', '\'', ';', ':', '=', '(', ')', '+', '>', '<' };

        private static readonly Regex UrlRegex = new Regex(UrlPattern, RegexOptions.Compiled | RegexOptions.ExplicitCapture);
        private static readonly Regex SimpleTagRegex = new Regex(SimpleTagPattern, RegexOptions.Compiled);
        private static readonly Regex HtmlSymbolRegex = new Regex(HtmlSymbolPattern, RegexOptions.Compiled);

        /// <summary>
        /// Get all urls of text
        /// </summary>
        public static IEnumerable<string> ExtractPotentiallyPhishingUrlsFromText(string text)
        {
            text = PreprocessText(text);
            var urls = UrlRegex.Matches(text).Cast<Match>().Select(match => match.Groups["url"].Value);
            // Distinct runs after trimming, so matches that differ only by trailing punctuation
            // collapse into one.
            return PostProcessUrls(urls).Distinct();
        }

        private static string PreprocessText(string text)
        {
            // Only tags with no attributes, such as <b> or </span>, are removed, so tags that
            // carry an href stay in place for the href pattern.
            var replaced = SimpleTagRegex.Replace(text, string.Empty);
            return HtmlSymbolRegex.Replace(replaced, match => HttpUtility.HtmlDecode(match.Value));
        }

        private static IEnumerable<string> PostProcessUrls(IEnumerable<string> urls)
        {
            return urls.Select(url => url.TrimEnd(IncorrectFinalUrlCharacters));
        }
    }
}

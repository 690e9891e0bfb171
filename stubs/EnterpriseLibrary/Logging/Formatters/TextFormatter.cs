// Stand-in for Microsoft.Practices.EnterpriseLibrary.Logging.Formatters.TextFormatter: fills a
// template's tokens from the entry: {message}, {category}, {severity}, {win32ThreadId} and
// {timestamp} or {timestamp(format)} (local time). Other tokens are left as written.
using System.Globalization;
using System.Text.RegularExpressions;

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Formatters
{
    public class TextFormatter : ILogFormatter
    {
        private static readonly Regex Token = new Regex(@"\{(\w+)(?:\(([^)]*)\))?\}");

        private readonly string _template;

        public TextFormatter(string template)
        {
            _template = template;
        }

        public virtual string Format(LogEntry log)
        {
            return Token.Replace(_template, match => FormatToken(match.Groups[1].Value, match.Groups[2].Value, log) ?? match.Value);
        }

        private static string FormatToken(string token, string argument, LogEntry log)
        {
            switch (token)
            {
                case "message":
                    return log.Message;
                case "category":
                    return string.Join(", ", log.Categories);
                case "severity":
                    return log.Severity.ToString();
                case "win32ThreadId":
                    return log.Win32ThreadId;
                case "timestamp":
                    var localTime = log.TimeStamp.ToLocalTime();
                    return argument.Length == 0
                               ? localTime.ToString(CultureInfo.CurrentCulture)
                               : localTime.ToString(argument, CultureInfo.InvariantCulture);
                // Tokens such as {newline}, {tab} or {title} stay as written here, whereas the
                // Enterprise Library formatter fills them.
                default:
                    return null;
            }
        }
    }
}

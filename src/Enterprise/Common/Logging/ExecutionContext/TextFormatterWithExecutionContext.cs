/*
 * Adds execution context to formatted log text. The base formatter first renders the entry from
 * the template, and the token is substituted afterwards, so the getter is consulted once per
 * formatted entry.
 */
using Enterprise.Common;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;

namespace Enterprise.Common.Logging.ExecutionContext
{
    /// <summary>
    /// The base text formatter plus the {executionContext} token: the execution context current
    /// when the entry is formatted.
    /// </summary>
    public class TextFormatterWithExecutionContext : Microsoft.Practices.EnterpriseLibrary.Logging.Formatters.TextFormatter
    {
        private const string ExecutionContextToken = "{executionContext}";
        private readonly IExecutionContextGetter _executionContextGetter;

        public TextFormatterWithExecutionContext(string template, IExecutionContextGetter executionContextGetter)
            : base(template)
        {
            // Neither argument may be null; base(template) has already run before this check.
            AdvancedGuard.CheckValuesNotNull(template, executionContextGetter);
            _executionContextGetter = executionContextGetter;
        }

        public override string Format(LogEntry log)
        {
            // Replace is ordinal and swaps every occurrence. For example, the template "{message}
            // {executionContext}" with context "req-42" gives "hello req-42". A template without
            // the token comes out unchanged.
            return base.Format(log).Replace(ExecutionContextToken, _executionContextGetter.GetCurrentExecutionContext());
        }
    }
}

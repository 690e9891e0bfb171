using Enterprise.Common;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;

namespace Enterprise.Common.Logging.ExecutionContext
{
    /// <summary>
    /// Formatter type kept distinct so logging configuration can name it; it adds nothing to the
    /// base text formatter.
    /// </summary>
    public class TextFormatterWithExecutionContext : Microsoft.Practices.EnterpriseLibrary.Logging.Formatters.TextFormatter
    {
    }
}

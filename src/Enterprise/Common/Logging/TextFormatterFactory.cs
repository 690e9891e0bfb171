using Enterprise.Common.Logging.ExecutionContext;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;

namespace Enterprise.Common.Logging
{
    /// <summary>
    /// Factory for creating the genaric text fomatter of the products.
    /// </summary>
    public static class TextFormatterFactory
    {
        /// <summary>
        /// Each call returns a new formatter; its columns are tab separated, and {executionContext}
        /// shows the ID propagated between service calls, or "-" when none is set.
        /// </summary>
        public static TextFormatter Create()
        {
            return new TextFormatterWithExecutionContext("{timestamp(yyyy-MM-dd HH:mm:ss.fff)}\t{executionContext}\t{win32ThreadId}\t{severity}\t{category}:\t{message}",
                new ExecutionContextManager());
        }
    }
}

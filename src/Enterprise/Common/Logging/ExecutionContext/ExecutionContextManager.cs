using System.Runtime.Remoting.Messaging;

namespace Enterprise.Common.Logging.ExecutionContext
{
    /// <summary>
    /// Manages the execution context on a per thread basis
    /// </summary>
    public class ExecutionContextManager : IExecutionContextManager
    {
        private const string ContextIdDataSlotName = "ContextId";

        /// <summary>
        /// Sets the current execution context
        /// </summary>
        public void SetExecutionContext(string executionContext)
        {
            // LogicalSetData makes the value flow into threads and tasks started from this logical
            // call.
            CallContext.LogicalSetData(ContextIdDataSlotName, executionContext);
        }

        /// <summary>
        /// Clears the current execution context
        /// </summary>
        public void ClearExecutionContext()
        {
            // After freeing, GetCurrentExecutionContext returns "-".
            CallContext.FreeNamedDataSlot(ContextIdDataSlotName);
        }

        /// <summary>
        /// Gets the current thread's execution context
        /// </summary>
        /// <returns>A string rep of the current execution context or "-" if none set</returns>
        public string GetCurrentExecutionContext()
        {
            // Null means no context was set, and it is shown as "-" so log columns stay filled.
            var result = CallContext.LogicalGetData(ContextIdDataSlotName);
            return result == null ? "-" : result.ToString();
        }
    }
}

/*
 * Declares setting the execution context from a string and clearing it.
 */
namespace Enterprise.Common.Logging.ExecutionContext
{
    public interface IExecutionContextSetter
    {
        void SetExecutionContext(string executionContext);
        void ClearExecutionContext();
    }
}

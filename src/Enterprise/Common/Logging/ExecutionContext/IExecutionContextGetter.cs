/*
 * Declares a call that returns the current execution context as a string.
 */
namespace Enterprise.Common.Logging.ExecutionContext
{
    public interface IExecutionContextGetter
    {
        string GetCurrentExecutionContext();
    }
}

/*
 * The two ways an asynchronous operation can complete: synchronously or asynchronously.
 */
namespace Enterprise.Common.Threading
{
    public enum AsyncOperationCompletionMode
    {
        Synchronous,
        Asynchronous
    }
}

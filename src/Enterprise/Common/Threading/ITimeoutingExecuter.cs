using System;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Executes task and waits specified amount of time for it to complete. If task was completed
    /// within timeout returns <c>getResult</c> delegate return value. Otherwise returns
    /// <c>getTimeoutedResult</c> delegate return value.
    /// </summary>
    [Concurrent]
    public interface ITimeoutingExecuter
    {
        /// <summary>
        /// Executes task.
        /// </summary>
        /// <typeparam name="T">Type of result</typeparam>
        /// <param name="getResult">Task execution function</param>
        /// <param name="getResultTimeout">Timeout for <c>getResult</c> function</param>
        /// <param name="getTimeoutedResult">Function which returns result if operation has not completed within timeout</param>
        /// <returns>Returns <c>getResult</c> function return value if it has completed within <c>getResultTimeout</c>, 
        /// otherwise returns <c>getTimeoutedResult</c> function return value </returns>
        T TryExecute<T>(Func<T> getResult, TimeSpan getResultTimeout, Func<T> getTimeoutedResult);
    }
}

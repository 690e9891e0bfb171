using System;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Provides synchronization guarantees when provided actions are being executed
    /// </summary>
    public interface ISynchronizationContext : IDisposable
    {
        /// <summary>
        /// Send action to this synchronization context. Call waits until execution of action is finished
        /// </summary>
        /// <param name="action">Any action</param>
        void Send(Action action);

        /// <summary>
        /// Post action to this synchronization context. No waiting until execution of action is finished
        /// </summary>
        /// <param name="action">Any action</param>
        void Post(Action action);
    }
}

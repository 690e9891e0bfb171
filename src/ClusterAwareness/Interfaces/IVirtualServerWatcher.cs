using Enterprise.Common;

namespace ClusterAwareness.Interfaces
{
    /// <summary>
    /// Defines contract of a service that tracks virtual server status changes.
    /// </summary>
    public interface IVirtualServerWatcher 
    {
        /// <summary>
        /// Occurs when virtual server becomes active.
        /// </summary>
        event DataEventHandler<string> ServerActivated;

        /// <summary>
        /// Occurs when virtual server becomes passive.
        /// </summary>
        event DataEventHandler<string> ServerDeactivated;

        /// <summary>
        /// Gets virtual server name.
        /// </summary>
        string ServerName { get; }

        /// <summary>
        /// Gets a value indicating whether server is active.
        /// </summary>
        bool IsActive { get; }
    }
}

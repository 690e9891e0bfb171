using System.Threading;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// A guard based on mutually-exclusive lock.
    /// </summary>
    public class SynchronizingGuard : GuardBase
    {
        /// <summary>
        /// A private lock object, so outside code cannot take this lock.
        /// </summary>
        private readonly object _locker = new object();

        /// <summary>
        /// Creates a new instance of <see cref="SynchronizingGuard"/>
        /// </summary>
        public SynchronizingGuard()
        {
        }

        /// <summary>
        /// Locker Locks the critical section using some mechanism.
        /// </summary>
        protected override void EnterLock()
        {
            Monitor.Enter(_locker);
        }

        /// <summary>
        /// Unlocks the critical section using some mechanism.
        /// </summary>
        protected override void ExitLock()
        {
            // Must run on the thread that called EnterLock; otherwise Monitor throws
            // SynchronizationLockException.
            Monitor.Exit(_locker);
        }
    }
}

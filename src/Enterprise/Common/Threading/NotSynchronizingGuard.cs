using System;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// A guard not performing any synchronization. Please see Remarks section for 
    /// details on when to use this class.
    /// </summary>
    /// <remarks>
    /// The most common use for this class is when a spesification requires
    /// logging about parallel execution access, but synchronization is not required.
    /// Other usages include fake classes for instance for unit testing purposes.
    /// </remarks>
    public class NotSynchronizingGuard : GuardBase, IParallelExecuteIfResourceIsNotAquiredGuard
    {
        /// <summary>
        /// <see cref="IParallelExecuteIfResourceIsNotAquiredGuard.TryExecuteIfNotAquired{T}"/>
        /// </summary>
        public new T TryExecuteIfNotAquired<T>(Func<T> executeGuarded, Func<T> onGuardAcquireFailed)
        {
            // Runs the delegate directly on every call; onGuardAcquireFailed is never invoked
            // because this guard has no lock that could be held.
            return executeGuarded();
        }


        /// <summary>
        /// <see cref="GuardBase.EnterLock"/>
        /// </summary>
        protected override void EnterLock()
        {
        }

        /// <summary>
        /// <see cref="GuardBase.ExitLock"/>
        /// </summary>
        protected override void ExitLock()
        {
        }
    }
}

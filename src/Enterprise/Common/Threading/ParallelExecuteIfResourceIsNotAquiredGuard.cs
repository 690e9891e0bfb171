using System;
using System.Threading;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// A guard enabling a combination of exclusive execution when the invokation
    /// is performed by more than one thread, and parallel execution when the invokation
    /// is performed recursively
    /// </summary>
    public class ParallelExecuteIfResourceIsNotAquiredGuard : GuardBase, IParallelExecuteIfResourceIsNotAquiredGuard, IDisposable
    {
        /// <summary>
        /// Recursion support is required: a thread holding the write lock must still be able to
        /// take the read lock when the guarded code calls back into this guard.
        /// </summary>
        readonly ReaderWriterLockSlim _readerWriterLockSlim = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);

        /// <remarks name="ExecuteGuarded">
        /// This method is NOT thread safe in terms of providing exclusive access, but thread safe in terms of
        /// parallel execution. So this class does, with the help of a reader-writer lock, provide exclusive access to 
        /// the ExecuteGuarded method, and will allow the call to be executed 
        /// (in whatever state of other threads have invoked the same method with the same context) if the call
        /// is invoked recursively.
        /// 
        /// Such recursive invokations includes invokations caused by callbacks from the "OnExecutionStarted"-delegate, and 
        /// callbacks indirectly caused from inside the OnExecutionStarted-method.
        /// </remarks>
        /// <seealso cref="ExecuteGuarded">Remarks section</seealso>
        public new T TryExecuteIfNotAquired<T>(Func<T> executeGuarded, Func<T> onGuardAcquireFailed)
        {
            // A zero timeout means this never waits; if another thread holds the write lock the
            // fallback runs at once instead of blocking.
            if (_readerWriterLockSlim.TryEnterReadLock(0))
            {
                try
                {
                    // Several threads can hold the read lock together, so guarded calls run in
                    // parallel unless some thread holds the exclusive write lock.
                    return executeGuarded();
                }
                finally
                {
                    // Released in finally so an exception from the delegate cannot leave the read
                    // lock held and block later writers forever.
                    _readerWriterLockSlim.ExitReadLock();
                }
            }
            else
            {
                // Runs without any lock held; its result is returned to the caller in place of the
                // guarded result.
                return onGuardAcquireFailed();
            }
        }

        /// <summary>
        /// <see cref="IDisposable.Dispose"/>
        /// </summary>
        public void Dispose()
        {
            _readerWriterLockSlim.Dispose();
        }


        /// <summary>
        /// Blocks the invokation until the lock is acquired
        /// </summary>
        protected override void EnterLock()
        {
            // Blocks with no timeout until all read locks are released.
            _readerWriterLockSlim.EnterWriteLock();
        }

        /// <summary>
        /// Releases the lock
        /// </summary>
        protected override void ExitLock()
        {
            _readerWriterLockSlim.ExitWriteLock();
        }
    }
}

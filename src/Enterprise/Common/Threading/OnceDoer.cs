using System;
using System.Threading;

namespace Enterprise.Common.Threading
{

    /// <summary>
    /// Provides a way to do something once and only once in a multithreaded environment.
    /// </summary>
    public sealed class OnceDoer
    {
        /// <summary>
        /// 0 until the first call, then 1 for good; it is never reset.
        /// </summary>
        private int _wasInvoked = 0;

        /// <summary>
        /// Doing action the first time this method is called, doing nothing on the further calls.
        /// If multiple threads call this method, the action is guaranteed to be executed only on one of them.
        /// </summary>
        /// <param name="action">The action to do the first time this method is called.</param>
        public void DoOnce(Action action)
        {
            Guard.CheckNotNull(action, "action");

            DoOnce(action, Actions.DoNothing);
        }

        /// <summary>
        /// Doing <paramref name="executedOnceAction"/> once the first time this method is called, 
        /// <paramref name="doIfCalledMoreThanOnce"/> otherwise.
        /// If multiple threads call this method, <paramref name="executedOnceAction"/> is guaranteed 
        /// to be executed only on one of them.
        /// </summary>
        /// <param name="executedOnceAction">The action to do if the method is called the first time.</param>
        /// <param name="doIfCalledMoreThanOnce">The action to do if the method is called more times.</param>
        public void DoOnce(Action executedOnceAction, Action doIfCalledMoreThanOnce)
        {
            Guard.CheckNotNull(executedOnceAction, "executedOnceAction");
            Guard.CheckNotNull(doIfCalledMoreThanOnce, "doIfCalledMoreThanOnce");

            // Exchange sets the flag and returns the old value atomically, so only one caller ever
            // sees 0. Later callers do not wait for the first action to finish.
            if (Interlocked.Exchange(ref _wasInvoked, 1) == 0)
            {
                // If this throws, the flag stays set and it never runs again.
                executedOnceAction();
            }
            else
            {
                doIfCalledMoreThanOnce();
            }
        }
    }
}

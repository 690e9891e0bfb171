/*
 * Concurrent contract that runs a remote or a fallback function, with an exception predicate and a
 * callback for switching to fallback, and a call to switch back to real mode.
 */
using System;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Services
{
    [Concurrent]
    public interface IFallbackManager
    {
        TResult InvokeSafely<TResult>(
            Func<TResult> invokeRemote,
            Func<TResult> invokeFallback,
            Func<Exception, bool> isSwitchToFallbackException,
            Action<Exception> onSwitchToFallback);

        void SwitchToRealMode();
    }
}

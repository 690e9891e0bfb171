using System;
using System.Diagnostics;
using Enterprise.Common.Threading;

namespace Enterprise.Common
{
    /// <summary>
    /// Helper for guarding against objects accesses after <see cref="IDisposable.Dispose"/> was invoked.
    /// </summary>
    public sealed class DisposedObjectGuard
    {
        private readonly object _guardedInstance;
        private readonly bool _collectDisposingStackFrames;
        private readonly OnceDoer _onceDisposer = new OnceDoer();
        private string _disposingStackTrace = string.Empty;

        /// <summary>
        /// Creates new <see cref="DisposedObjectGuard"/>.
        /// </summary>
        /// <param name="guardedInstance">The guarded instance.</param>
        /// <param name="collectDisposingStackFrames">Whether to collect disposing stacktrace.</param>
        public DisposedObjectGuard(object guardedInstance, bool collectDisposingStackFrames = true)
        {
            AdvancedGuard.CheckValuesNotNull(new { guardedInstance });
            _guardedInstance = guardedInstance;
            _collectDisposingStackFrames = collectDisposingStackFrames;
        }

        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Executes <paramref name="disposeAction"/> once and mark guarded instance as disposed.
        /// </summary>
        /// <param name="disposeAction">The dispose action.</param>
        public void DisposeOnce(Action disposeAction)
        {
            AdvancedGuard.CheckValuesNotNull(new { disposeAction });
            // OnceDoer makes repeated calls run the action at most once, so the guarded object's
            // own dispose logic runs once.
            _onceDisposer.DoOnce(() =>
                                     {
                                         // The flag is set before disposeAction runs, so access
                                         // checks made during disposal already report the object
                                         // as disposed.
                                         IsDisposed = true;
                                         CollectDisposeCallStackIfNecessary();
                                         disposeAction();
                                     });
        }

        /// <summary>
        /// Checks guarded instance for disposed state and throws
        /// <see cref="ExtendedObjectDisposedException"/> if instance was disposed.
        /// </summary>
        public void CheckDisposedObjectAccess()
        {
            if (!IsDisposed)
            {
                return;
            }
            // The exception carries the disposing stack trace, or an empty string when collection
            // was turned off, to show where disposal happened.
            throw new ExtendedObjectDisposedException(_guardedInstance, _disposingStackTrace);
        }

        private void CollectDisposeCallStackIfNecessary()
        {
            if (!_collectDisposingStackFrames)
            {
                return;
            }
            // Skips this helper's own frame, so the trace starts inside the dispose action's
            // caller chain.
            _disposingStackTrace = new StackTrace(skipFrames: 1).ToString();
        }
    }
}

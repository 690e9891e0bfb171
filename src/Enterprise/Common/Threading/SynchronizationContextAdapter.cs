using System;
using System.ComponentModel;
using System.Threading;
using Enterprise.Common.Logging;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// A thread safe adapter for a <see cref="SynchronizationContext"/>
    /// </summary>
    /// <remarks>
    /// Usage of this class makes sure that calls to Post and Send are wrapped
    /// within a try catch statement
    /// </remarks>
    public class SynchronizationContextAdapter : ISynchronizationContext
    {
        readonly SynchronizationContext _adaptedSynchronizationContext;
        readonly IComponentLogger _logger;


        /// <summary>
        /// <see cref="SynchronizationContextAdapter(System.Threading.SynchronizationContext,Enterprise.Common.Logging.IComponentLogger)"/>
        /// </summary>
        public SynchronizationContextAdapter(SynchronizationContext adaptedSynchronizationContext)
            : this(adaptedSynchronizationContext, new EmptyComponentLogger())
        {
        }

        /// <summary>
        /// <see cref="ISynchronizationContext"/>
        /// </summary>
        /// <remarks>
        /// This class will ensure that calls to send an exception are logged and rethrown to the
        /// calling thread if there is one
        /// </remarks>
        public SynchronizationContextAdapter(SynchronizationContext adaptedSynchronizationContext, IComponentLogger logger)
        {
            // Both arguments are checked together; the single-argument constructor supplies a
            // logger that writes nothing.
            AdvancedGuard.CheckValuesNotNull(new { adaptedSynchronizationContext, logger });
            _adaptedSynchronizationContext = adaptedSynchronizationContext;
            _logger = logger;
        }



        /// <summary>
        /// Disposed operation. Does not perform anything, as the owner
        /// of the adapted synchronization context will own the lifetime
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Sends an action in a try cache argument which logs and rethrows exceptions
        /// as documented in <see cref="ISynchronizationContext.Send"/>
        /// </summary>
        /// <param name="action"></param>
        public void Send(Action action)
        {
            AdvancedGuard.CheckValuesNotNull(new { action });

            Action wrappedAction = WrapExecutingAction(action);
            // Starts as a no-op and is replaced only when the action fails, so the exception can
            // be thrown on the calling thread after Send returns.
            Action rethrowExceptionIfAny = Actions.DoNothing;

            try
            {
                _adaptedSynchronizationContext.Send(unUsed =>
                                                        {
                                                            // The failure is captured instead of thrown inside
                                                            // the context, so the adapted context's own error
                                                            // handling never sees it and the caller gets it
                                                            // wrapped in an ApplicationException.
                                                            ExceptionHandling.CriticalExceptionSafeHandle(wrappedAction, exception => rethrowExceptionIfAny = delegate { throw new ApplicationException("Exception occured in synchronization context", exception); });
                                                        }
                                                    , null);
            }
            catch (InvalidAsynchronousStateException exception)
            {
                // A context whose target is no longer available reports
                // InvalidAsynchronousStateException; callers see it as an ObjectDisposedException
                // instead.
                throw (new ObjectDisposedException(exception.Message, exception));
            }

            // Must run after the try block so the rethrown exception is not caught by the handler
            // above.
            rethrowExceptionIfAny();
        }

        /// <summary>
        /// Posts an action in a try cache argument which logs and rethrows exceptions
        /// </summary>
        /// <param name="action"></param>
        public void Post(Action action)
        {
            AdvancedGuard.CheckValuesNotNull(new { action });

            Action wrappedAction = WrapExecutingAction(action);

            // Unlike Send, failures are only logged and rethrown on the context's thread; the
            // posting caller never sees them.
            _adaptedSynchronizationContext.Post(unUsed => wrappedAction(), null);
        }



        private Action WrapExecutingAction(Action action)
        {
            return delegate
                        {
                            try
                            {
                                action();
                            }
                            catch (Exception exception)
                            {
                                // Logged before rethrowing so every failure is recorded whether or
                                // not a caller handles it.
                                _logger.WriteException(exception);
                                throw;
                            }
                        };
        }
    }
}

/*
 * Wraps a process service instance controller so that failures of the process-hosted service put
 * callers into a fallback mode managed by IFallbackManager. Operate runs through InvokeSafely,
 * while Reload reloads the inner controller and then returns the fallback manager to real mode.
 */
using System;
using Enterprise.Common.Logging;
using Enterprise.Common.Patterns.ObjectsPooling;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
    [Concurrent]
    public class FallbackedProcessServiceInstanceControllerWrapper : IProcessServiceInstanceController, IObjectsPool<IProvider>
    {
        private readonly IProcessServiceInstanceController _processServiceInstanceController;
        private readonly IFallbackManager _fallbackManager;
        private readonly IComponentLogger _logger;

        public FallbackedProcessServiceInstanceControllerWrapper(IProcessServiceInstanceController processServiceInstanceController,
            IFallbackManager fallbackManager, IComponentLogger logger)
        {
            AdvancedGuard.CheckValuesNotNull(processServiceInstanceController, fallbackManager, logger);

            _processServiceInstanceController = processServiceInstanceController;
            _fallbackManager = fallbackManager;
            _logger = logger;
        }

        public TResult Operate<TResult>(Func<IProvider, TimeSpan, IPooledObjectInvalidator, TResult> operate, TimeSpan timeout)
        {
            // The third lambda chooses which exceptions trigger fallback: a prohibited start, an
            // inner ProcessInitializationFailedException (the child never printed its ready
            // token), or the standard list in SwitchToFallbackExceptions. The last lambda logs the
            // exception, and NothingToUse, the second argument, has no result to give and only
            // throws ServiceInFallbackModeException.
            return _fallbackManager.InvokeSafely(() => _processServiceInstanceController.Operate(operate, timeout),
                NothingToUse<TResult>,
                exception => exception is ServiceStartingProhibitedException ||
                    exception.InnerException is ProcessInitializationFailedException ||
                    SwitchToFallbackExceptions.IsStandardSwitchToFallbackException(exception),
                exception => _logger.WriteException(exception));
        }

        public void Reload()
        {
            _processServiceInstanceController.Reload();
            // Real mode is restored only after Reload returns; if Reload throws, the fallback
            // state is left as it was.
            _fallbackManager.SwitchToRealMode();
        }

        private static TResult NothingToUse<TResult>()
        {
            throw new ServiceInFallbackModeException();
        }
    }
}

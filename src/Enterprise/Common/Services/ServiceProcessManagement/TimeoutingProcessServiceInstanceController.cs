/*
 * Adds a timeout to operations on a wrapped process service instance controller by placing it
 * behind a TimeoutingObjectsPool that uses the given executer. Operate goes through that pool,
 * while Reload goes straight to the wrapped controller.
 */
using System;
using Enterprise.Common.Patterns.ObjectsPooling;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
    public class TimeoutingProcessServiceInstanceController : IProcessServiceInstanceController, IObjectsPool<IProvider>
    {
        private readonly IProcessServiceInstanceController _wrappedProcessServiceInstanceController;
        private readonly IObjectsPool<IProvider> _timeoutingProviderPool;

        public TimeoutingProcessServiceInstanceController(IProcessServiceInstanceController wrappedProcessServiceInstanceController,
            ITimeoutingExecuter timeoutingExecuter)
        {
            _wrappedProcessServiceInstanceController = wrappedProcessServiceInstanceController;

            // The wrapped controller is passed in as the pool that the timeout pool operates on.
            _timeoutingProviderPool = new TimeoutingObjectsPool<IProvider>(wrappedProcessServiceInstanceController, timeoutingExecuter);
        }

        public TResult Operate<TResult>(Func<IProvider, TimeSpan, IPooledObjectInvalidator, TResult> operate, TimeSpan timeout)
        {
            return _timeoutingProviderPool.Operate(operate, timeout);
        }

        public void Reload()
        {
            _wrappedProcessServiceInstanceController.Reload();
        }
    }
}

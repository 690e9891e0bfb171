/*
 * Stops a service process in two stages. It first asks the service inside the process to terminate
 * itself, reaching that service through a provider built for the process, and waits for the
 * process to exit within a configured timeout. If that attempt times out, or fails while the
 * process is still running, it writes a crash dump of the process and then kills it.
 */
using System;
using Enterprise.Common.Interop.Interfaces;
using Enterprise.Common.Logging;
using Enterprise.Common.ServiceInfrastructure;
using Enterprise.Common.Threading;
using Enterprise.Common.ProcessUtils;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
    public class OutprocKillerByProcessTerminator : IOutprocKillerByProcessTerminator
    {
        private readonly IServiceProviderFromProcess _serviceProviderFromProcess;
        private readonly ITimeoutingExecuter _timeoutingExecuter;
        private readonly IComponentLogger _logger;
        private readonly TimeSpan _processTerminationTimeout;
        private readonly ICrashDumpCreator _crashDumpCreator;

        public OutprocKillerByProcessTerminator(IServiceProviderFromProcess serviceProviderFromProcess,
            ITimeoutingExecuter timeoutingExecuter, IComponentLogger logger,
            TimeSpan processTerminationTimeout, ICrashDumpCreator crashDumpCreator)
        {
            AdvancedGuard.CheckValuesNotNull(serviceProviderFromProcess, timeoutingExecuter, logger, crashDumpCreator);

            _serviceProviderFromProcess = serviceProviderFromProcess;
            _timeoutingExecuter = timeoutingExecuter;
            _logger = logger;
            _processTerminationTimeout = processTerminationTimeout;
            _crashDumpCreator = crashDumpCreator;
        }

        public void KillProcess(System.Diagnostics.Process process)
        {
            // A process that has already exited needs no termination, dump or kill.
            if (process.HasExited)
                return;

            // TryExecute yields false when the timeout elapses. An exception counts as success
            // only if the process has exited anyway; otherwise it is logged and treated as a
            // failure.
            var killed = ExceptionHandling.CriticalExceptionSafeHandle(() => _timeoutingExecuter.TryExecute(() => TryTerminateProcess(process), _processTerminationTimeout, () => false),
                exception =>
                {
                    if (process.HasExited)
                        return true;

                    _logger.WriteException(exception);
                    return false;
                });

            if (killed == false)
            {
                _crashDumpCreator.CreateDumpForProcess(process.Id, false);
                process.KillSafely();
            }
        }

        private bool TryTerminateProcess(System.Diagnostics.Process process)
        {
            using (var serviceProvider = _serviceProviderFromProcess.GetProviderFromProcess(process))
            {
                serviceProvider.GetService<IProcessTerminator>().StartTermination();
                // WaitForExit has no limit of its own here; the time limit comes from the executer
                // wrapping this call.
                process.WaitForExit();

                return true;
            }
        }
    }
}

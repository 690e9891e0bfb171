/*
 * Starts the service executable as a hidden child process with redirected output, registers it
 * with the job-object registrar, and blocks until the child reports that it is initialized, all
 * within a start timeout. An exit callback is attached before start, so process exit is reported
 * to the caller and logged.
 */
using System;
using System.Diagnostics;
using Enterprise.Common.Interop.Interfaces.Win32JobObjects;
using Enterprise.Common.Logging;
using Enterprise.Common.ProcessUtils;
using Enterprise.Common.Threading;
using JetBrains.Annotations;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
    public class ServiceProcessStarter : IServiceProcessStarter
    {
        private readonly string _executableFileName;
        private readonly TimeSpan _startProcessTimeout;
        private readonly ITimeoutingExecuter _timeoutingExecuter;
        private readonly IJobObjectProcessRegistrar _jobObjectProcessRegistrar;
        private readonly IComponentLogger<ProcessLifeCycleEvents> _logger;

        public ServiceProcessStarter(string executableFileName, TimeSpan startProcessTimeout,
            ITimeoutingExecuter timeoutingExecuter, IJobObjectProcessRegistrar jobObjectProcessRegistrar,
            IComponentLogger<ProcessLifeCycleEvents> logger)
        {
            AdvancedGuard.CheckValuesNotNull(timeoutingExecuter, jobObjectProcessRegistrar, logger);

            _executableFileName = Guard.GetNotEmpty(executableFileName, "executableFileName");
            _startProcessTimeout = startProcessTimeout;
            _timeoutingExecuter = timeoutingExecuter;
            _jobObjectProcessRegistrar = jobObjectProcessRegistrar;
            _logger = logger;
        }

        public Process Start([NotNull] Action onProcessExited)
        {
            AdvancedGuard.CheckValuesNotNull(onProcessExited);

            // Shell execution must be off for output redirection to work, and the redirected
            // output is where the ready token is read from.
            var process = new Process
            {
                StartInfo = new ProcessStartInfo(_executableFileName)
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true,
                },
                EnableRaisingEvents = true,
            };

            // EnableRaisingEvents above is required for Exited to fire. The caller's callback runs
            // first, and the exit is logged after it.
            process.Exited += (_, __) =>
            {
                onProcessExited();
                _logger.Write(ProcessLifeCycleEvents.ProcessExited);
            };

            // Starting the process, registering it and waiting for the ready token all count
            // against _startProcessTimeout. A child that never prints the token keeps the wait
            // going until its output closes.
            return _timeoutingExecuter.TryExecute(() =>
            {
                process.Start();
                _jobObjectProcessRegistrar.AddProcess(process);
                ConsoleProcessInitializationManager.WaitUntilProcessIsInitialized(process);
                _logger.Write(ProcessLifeCycleEvents.ProcessStarted);
                return process;
            },
            _startProcessTimeout,
            () =>
            {
                // On timeout the process is killed, and TimeoutException is thrown instead of the
                // process being returned.
                process.KillSafely();
                throw new TimeoutException();
            });
        }
    }
}
